/*
 * Keeps an in-memory archive of message keys with their format parameters, emptied at start and
 * whenever a mission succeeds or fails. GetLastMessagesFromLatest walks the archive backwards and
 * turns each key and its parameters into text through LanguageManager when it is called, so the
 * language current at that moment is used. The two lists grow together, so entry i of each belongs
 * to the same message.
 */
using System.Collections.Generic;
using UnityEngine;

public class LastMessageArchiveManager : PropertiesCache
{
    #region Serialized Fields
    /// <summary>
    /// When false, the newest archived message is left out of the result.
    /// </summary>
    [SerializeField]
    private bool showFirstLastMessageFromResult;

    [SerializeField]
    private int messagesCountToShow = 5;
    #endregion

    #region Properties

    public static LastMessageArchiveManager Instance { get; private set; }

    public bool ShowFirstLastMessageFromResult
    {
        get
        {
            return showFirstLastMessageFromResult;
        }
    }

    private List<string> LastMessagesKeyCollection { get; set; }

    private List<object[]> LastMessagesParametersCollection { get; set; }

    private int MessagesCountToShow
    {
        get
        {
            return messagesCountToShow;
        }
    }

    #endregion

    #region Events

    #endregion

    #region Methods

    /// <summary>
    /// Adds message text to archive container in its original shape for later use, translation and application. Known as caller.
    /// </summary>
    public void AddLastMessageToArchive(string lastMessageKey, params object[] parameters)
    {
        // The key and its parameter array are appended at the same position so they stay paired by
        // index.
        LastMessagesKeyCollection.Add(lastMessageKey);
        LastMessagesParametersCollection.Add(parameters);
    }

    /// <summary>
    /// Returns last archived messages in order starting from the last one.
    /// </summary>
    public List<string> GetLastMessagesFromLatest()
    {
        List<string> result = new List<string>();

        // Example: with 8 messages, a count of 5 and the flag false, the index starts at 6 and
        // yields entries 6, 5, 4, 3 and 2; with one message and the flag false the index starts at
        // -1 and the result is empty.
        int index = LastMessagesKeyCollection.Count - 1;

        if (!ShowFirstLastMessageFromResult)
        {
            index--;
        }

        for (int i = 0; i < MessagesCountToShow && index >= 0; index--, ++i)
        {
            result.Add(LanguageManager.Instance.GetFinalTextForCurrentLanguage(LastMessagesKeyCollection[index], LastMessagesParametersCollection[index]));
        }

        return result;
    }

    #region MonoBehaviour Methods

    protected override void Start()
    {
        // Start base
        base.Start();

        // Attach to event
        AttachToEvents();
    }

    protected override void Update()
    {
        // Update base
        base.Update();
    }

    /// <summary>
    /// SetDefaultData runs in Awake so both lists exist before any message is added.
    /// </summary>
    protected override void Awake()
    {
        // Awake base
        base.Awake();

        // Create static reference
        Instance = this;

        // Set default values
        SetDefaultData();
    }

    protected virtual void OnDestroy()
    {
        // Detach from event
        DetachFromEvents();
    }

    #endregion

    #region Private helpers

    private void AttachToEvents()
    {
        // On mission success or failure SetDefaultData replaces both lists with new empty ones,
        // emptying the archive.
        GameplayActions.Instance.OnMissionSuccess += SetDefaultData;
        GameplayActions.Instance.OnMissionFail += SetDefaultData;
    }

    private void DetachFromEvents()
    {
        GameplayActions.Instance.OnMissionSuccess -= SetDefaultData;
        GameplayActions.Instance.OnMissionFail -= SetDefaultData;
    }

    private void SetDefaultData()
    {
        LastMessagesKeyCollection = new List<string>();
        LastMessagesParametersCollection = new List<object[]>();
    }

    #endregion

    #endregion

    #region UI Events

    #endregion
}
