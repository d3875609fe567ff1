/*
 * Gives players and other systems a clamped flaps index on top of a FlapsCollection, plus
 * localized text for the current setting. Every index change goes through SetFlapsSetEnable, which
 * does nothing once DisableFlapsSystem has been called. The collection must be assigned before
 * Start, or the whole GameObject is destroyed.
 */
using UnityEngine;

public class FlapsSystem : AirplaneSystem
{
    [SerializeField]
    private string defaultFlapsStateLocalizationKey;

    public FlapsCollection CurrentFlapsCollection
    {
        get;
        set;
    }

    public string CurrentFlapsValue
    {
        get
        {
            return GetFlapsValueToShow(CurrentFlapsIndex);
        }
    }

    public int MaxFlapsSetIndex
    {
        get
        {
            // Returns -1 with no collection, which then also becomes the clamp's upper bound.
            return CurrentFlapsCollection != null ? CurrentFlapsCollection.StatesCount - 1 : -1;
        }
    }

    public int FlapsSetCount
    {
        get
        {
            return CurrentFlapsCollection != null ? CurrentFlapsCollection.StatesCount : 0;
        }
    }

    public int CurrentFlapsIndex
    {
        get;
        private set;
    }

    public bool HaveOtherStates
    {
        get
        {
            return FlapsSetCount > 1 ? true : false;
        }
    }

    public bool IsFlapsSystemDisabled
    {
        get;
        private set;
    }

    public bool IsPlayerControlDisabled
    {
        get;
        private set;
    }

    private string DefaultFlapsStateLocalizationKey
    {
        get
        {
            return defaultFlapsStateLocalizationKey;
        }
    }

    public void DisablePlayerControl()
    {
        IsPlayerControlDisabled = true;
    }

    public void NextFlapsSetEnable()
    {
        if (!IsFlapsSystemDisabled)
        {
            SetFlapsSetEnable(CurrentFlapsIndex + 1);
        }
    }

    public void PreviousFlapsSetEnable()
    {
        if (!IsFlapsSystemDisabled)
        {
            SetFlapsSetEnable(CurrentFlapsIndex - 1);
        }
    }

    public void SetFlapsSetEnable(float value)
    {
        if (!IsFlapsSystemDisabled)
        {
            // The float is truncated and then clamped to the valid range: with four states 2.7
            // gives 2, and a next step from 3 stays at 3.
            CurrentFlapsIndex = (int)value;
            CurrentFlapsIndex = Mathf.Clamp(CurrentFlapsIndex, 0, MaxFlapsSetIndex);
            CurrentFlapsCollection.LoadFlapsSet(CurrentFlapsIndex, true);
        }
    }

    public string GetFlapsValueToShow(int flapsIndex)
    {
        var finalValue = string.Empty;
        if (CurrentFlapsCollection != null)
        {
            finalValue = CurrentFlapsCollection.GetFlapsValueToShow(flapsIndex);
        }

        // An empty value, from a missing collection or an empty state list, falls back to the
        // default localized key.
        if (string.IsNullOrEmpty(finalValue))
        {
            finalValue = LanguageManager.Instance.GetFinalTextForCurrentLanguage(DefaultFlapsStateLocalizationKey);
        }

        return finalValue;
    }

    public void DisableFlapsSystem()
    {
        IsFlapsSystemDisabled = true;
    }

    protected override void Start()
    {
        base.Start();

        if (CurrentFlapsCollection == null)
        {
            Destroy(gameObject);
            return;
        }

        // Forces the starting set to load even though its index equals the collection's initial
        // one.
        CurrentFlapsCollection.LoadFlapsSet(CurrentFlapsIndex, false);
        GameplayActions.Instance.NotifyOnSpawnFlapsSystem();
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();
    }
}
