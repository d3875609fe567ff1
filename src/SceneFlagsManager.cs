/*
 * Holds boolean scene flags that other code reads through public getters and changes through
 * paired Activate and Disable methods, because every setter is private. The backing fields are
 * serialized, so each flag starts from its inspector value rather than always false. Awake
 * registers the instance. Start subscribes to mission success and failure on GameplayActions, and
 * either outcome raises the end-mission waiting flag. OnDestroy removes both subscriptions and
 * clears Instance. Nothing here clears the waiting flag again; a caller has to call its Disable
 * method.
 */
using UnityEngine;

public class SceneFlagsManager : PropertiesCache
{
    #region Serialize fields
    /// <summary>
    /// Each field below backs the public property of the same name; the field is what Unity
    /// serializes and the property is what code reads.
    /// </summary>
    [SerializeField]
    bool enableTakeOffButtonInHangarFlag;

    [SerializeField] 
    bool showLastSelectedMissionOnMenuLoadFlag;

    [SerializeField] 
    bool loadWorldMapOnMissionExitFlag;

    [SerializeField]
    bool isCurrentMissionIsTutorialMissionFlag;

    [SerializeField]
    bool isCurrentMissionFreeFlightModeFlag;

    [SerializeField]
    bool isManualWorldMapTakeOffFlag;

    [SerializeField]
    bool isManualWorldMapLandingFlag;

    [SerializeField]
    bool showNetworkErrorOnWorldMapExitFlag;

    [SerializeField]
    bool isTutorialMissionFlyToFlag;

    [SerializeField]
    bool isTutorialMissionLandInFlag;

    [SerializeField]
    bool isTutorialSkipPartFlag;

    /// <summary>
    /// The one flag set automatically: both mission outcome events route to its Activate method.
    /// </summary>
    [SerializeField]
    bool isWaitingForEndMissionScreenState;
    #endregion

    #region Singleton
    /// <summary>
    /// Assigned in Awake and reset to null in OnDestroy, so readers get null outside that lifetime;
    /// a second instance overwrites the first.
    /// </summary>
    public static SceneFlagsManager Instance { get; private set; }
    #endregion

    #region Public fields
    /// <summary>
    /// Private setters keep writes inside this class, so the Activate and Disable pairs below are
    /// the only way other code changes a flag.
    /// </summary>
    public bool EnableTakeOffButtonInHangarFlag
    {
        get
        { 
            return enableTakeOffButtonInHangarFlag;
        }
        private set
        { 
            enableTakeOffButtonInHangarFlag = value;
        }
    }

    public bool ShowLastSelectedMissionOnMenuLoadFlag
    {
        get
        { 
            return showLastSelectedMissionOnMenuLoadFlag;
        }
        private set
        { 
            showLastSelectedMissionOnMenuLoadFlag = value;
        }
    }

    public bool LoadWorldMapOnMissionExitFlag
    {
        get
        { 
            return loadWorldMapOnMissionExitFlag;
        }
        private set
        { 
            loadWorldMapOnMissionExitFlag = value;
        }
    }

    public bool IsCurrentMissionIsTutorialMissionFlag
    {
        get
        {
            return isCurrentMissionIsTutorialMissionFlag;
        }
        private set
        {
            isCurrentMissionIsTutorialMissionFlag = value;
        }
    }

    public bool IsCurrentMissionFreeFlightModeFlag
    {
        get
        {
            return isCurrentMissionFreeFlightModeFlag;
        }
        private set
        {
            isCurrentMissionFreeFlightModeFlag = value;
        }
    }

    public bool IsManualWorldMapTakeOffFlag
    {
        get
        {
            return isManualWorldMapTakeOffFlag;
        }
        private set
        {
            isManualWorldMapTakeOffFlag = value;
        }
    }

    public bool IsManualWorldMapLandingFlag
    {
        get
        {
            return isManualWorldMapLandingFlag;
        }
        private set
        {
            isManualWorldMapLandingFlag = value;
        }
    }

    public bool ShowNetworkErrorOnWorldMapExitFlag
    {
        get
        {
            return showNetworkErrorOnWorldMapExitFlag;
        }
        private set
        {
            showNetworkErrorOnWorldMapExitFlag = value;
        }
    }

    public bool IsTutorialMissionFlyToFlag
    {
        get
        {
            return isTutorialMissionFlyToFlag;
        }
        private set
        {
            isTutorialMissionFlyToFlag = value;
        }
    }

    public bool IsTutorialMissionLandInFlag
    {
        get
        {
            return isTutorialMissionLandInFlag;
        }
        private set
        {
            isTutorialMissionLandInFlag = value;
        }
    }

    public bool IsTutorialSkipPartFlag
    {
        get
        {
            return isTutorialSkipPartFlag;
        }
        private set
        {
            isTutorialSkipPartFlag = value;
        }
    }

    public bool IsWaitingForEndMissionScreenState
    {
        get
        {
            return isWaitingForEndMissionScreenState;
        }
        private set
        {
            isWaitingForEndMissionScreenState = value;
        }
    }
    #endregion
    #region Public methods
    /// <summary>
    /// Each pair writes true or false through the property; calling one twice just stores the same
    /// value again.
    /// </summary>
    public void ActivateEnableTakeOffButtonInHangarFlag()
    {
        EnableTakeOffButtonInHangarFlag = true;
    }
    public void DisableEnableTakeOffButtonInHangarFlag()
    {
        EnableTakeOffButtonInHangarFlag = false;
    }

    public void ActivateShowLastSelectedMissionOnMenuLoadFlag()
    {
        ShowLastSelectedMissionOnMenuLoadFlag = true;
    }
    public void DisableShowLastSelectedMissionOnMenuLoadFlag()
    {
        ShowLastSelectedMissionOnMenuLoadFlag = false;
    }

    public void ActivateLoadWorldMapOnMissionExitFlag()
    {
        LoadWorldMapOnMissionExitFlag = true;
    }
    public void DisableLoadWorldMapOnMissionExitFlag()
    {
        LoadWorldMapOnMissionExitFlag = false;
    }

    public void ActivateIsCurrentMissionIsTutorialMissionFlag()
    {
        IsCurrentMissionIsTutorialMissionFlag = true;
    }
    public void DisableIsCurrentMissionIsTutorialMissionFlag()
    {
        IsCurrentMissionIsTutorialMissionFlag = false;
    }

    public void ActivateIsCurrentMissionFreeFlightModeFlag()
    {
        IsCurrentMissionFreeFlightModeFlag = true;
    }
    public void DisableIsCurrentMissionFreeFlightModeFlag()
    {
        IsCurrentMissionFreeFlightModeFlag = false;
    }

    public void ActivateIsManualWorldMapTakeOffFlag()
    {
        IsManualWorldMapTakeOffFlag = true;
    }
    public void DisableIsManualWorldMapTakeOffFlag()
    {
        IsManualWorldMapTakeOffFlag = false;
    }

    public void ActivateIsManualWorldMapLandingFlag()
    {
        IsManualWorldMapLandingFlag = true;
    }
    public void DisableIsManualWorldMapLandingFlag()
    {
        IsManualWorldMapLandingFlag = false;
    }

    public void ActivateShowNetworkErrorOnWorldMapExitFlag()
    {
        ShowNetworkErrorOnWorldMapExitFlag = true;
    }
    public void DisableShowNetworkErrorOnWorldMapExitFlag()
    {
        ShowNetworkErrorOnWorldMapExitFlag = false;
    }

    public void ActivateIsTutorialMissionFlyToFlag()
    {
        IsTutorialMissionFlyToFlag = true;
    }
    public void DisableIsTutorialMissionFlyToFlag()
    {
        IsTutorialMissionFlyToFlag = false;
    }

    public void ActivateIsTutorialMissionLandInFlag()
    {
        IsTutorialMissionLandInFlag = true;
    }
    public void DisableIsTutorialMissionLandInFlag()
    {
        IsTutorialMissionLandInFlag = false;
    }

    public void ActivateIsTutorialSkipPartFlag()
    {
        IsTutorialSkipPartFlag = true;
    }
    public void DisableIsTutorialSkipPartFlag()
    {
        IsTutorialSkipPartFlag = false;
    }

    /// <summary>
    /// Also used as an event handler, so its parameterless void signature has to keep matching the
    /// delegate type of OnMissionSuccess and OnMissionFail.
    /// </summary>
    public void ActivateIsWaitingForEndMissionScreenStateFlag()
    {
        IsWaitingForEndMissionScreenState = true;
    }
    /// <summary>
    /// Callers must use this to clear the waiting state, since no event handled in this class turns
    /// it off.
    /// </summary>
    public void DisableIsWaitingForEndMissionScreenStateFlag()
    {
        IsWaitingForEndMissionScreenState = false;
    }
    #endregion

    #region Unity methods
    // Use this for initialization
    protected override void Start() 
    {
        base.Start();
        // Subscribing here rather than in Awake needs GameplayActions.Instance to exist by the
        // time Start runs; a null instance would throw.
        AttachToEvents();
    }

    // Update is called once per frame
    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();
        // Set in Awake so other components can reach the manager from their own Start.
        Instance = this;
    }

    /// <summary>
    /// Unsubscribing stops the mission events from calling into a destroyed component; it reads
    /// GameplayActions.Instance again, so that object must still exist when this one is destroyed.
    /// </summary>
    protected virtual void OnDestroy()
    {
        DetachFromEvents();
        Instance = null;
    }
    #endregion

    #region Private methods
    void AttachToEvents()
    {
        // Success and failure share one handler, so either outcome leaves the same waiting flag
        // set.
        GameplayActions.Instance.OnMissionSuccess += ActivateIsWaitingForEndMissionScreenStateFlag;
        GameplayActions.Instance.OnMissionFail += ActivateIsWaitingForEndMissionScreenStateFlag;
    }

    void DetachFromEvents()
    {
        // Removes exactly the two handlers added in AttachToEvents; removing a handler that was
        // never added does nothing in C#, so this is harmless if Start never ran.
        GameplayActions.Instance.OnMissionSuccess -= ActivateIsWaitingForEndMissionScreenStateFlag;
        GameplayActions.Instance.OnMissionFail -= ActivateIsWaitingForEndMissionScreenStateFlag;
    }
    #endregion
}
