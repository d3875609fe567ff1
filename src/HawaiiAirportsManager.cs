/*
 * Tracks which Hawaiian airports the player's airplane has stopped at, stores that flag for each
 * airport, and sends it to the in-game map. A countdown in Update runs UpdateAirportsVisitStatus
 * every TimeToCheckAirportVisitStatus seconds of unscaled time. That check gathers colliders in a
 * sphere around the slow, uncrashed player airplane and hands them to each nested Airport, which
 * marks itself visited when one of its configured GameObjects matches, then requests a save. Save
 * and Load handle one boolean per airport in list order. Map updates are pushed each time
 * GameplayGUIActions raises OnShowHawaiiMap.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class HawaiiAirportsManager : PropertiesCache, ISave
{
    #region Enums

    /// <summary>
    /// Airport identifiers; an Airport's Type is passed to the in-game map to pick which marker to
    /// update.
    /// </summary>
    public enum AirportsType
    {
        PRINCEVILLE,
        PORT_ALLEN,
        LIHUE,
        DILLINGHAM,
        KALEOLA,
        FORD_ISLAND,
        HONOLULU,
        MARINE_CORPS_AIRFIELD,
        KALAUPAPA,
        MOLOKAI,
        LANAI,
        KAPALUA,
        KAHULUI,
        HANA,
        UPOLU,
        WAIMEA_KOHALA,
        HILO,
        KONA
    }

    #endregion

    #region Serialize Fields

    /// <summary>
    /// Inspector-assigned airports; their order fixes the order of the saved booleans, so
    /// reordering or inserting entries shifts which airport each saved flag is read into.
    /// </summary>
    [SerializeField]
    private List<Airport> airportsColection = new List<Airport>();

    /// <summary>
    /// Seconds between visit checks, counted in unscaled time so checks continue while
    /// Time.timeScale is zero.
    /// </summary>
    [Space(10.0f)]
    [SerializeField]
    private float timeToCheckAirportVisitStatus = 2.0f;

    #region Settings

    /// <summary>
    /// Speed in knots that still counts as stopped; only speeds strictly greater are rejected, so
    /// with 1.0 a speed of exactly 1.0 knot counts.
    /// </summary>
    [SerializeField]
    private float maxSpeedToSetVisitedStatus = 1.0f;

    /// <summary>
    /// Radius of the Physics.OverlapSphere query centred on the player airplane's position.
    /// </summary>
    [SerializeField]
    private float collisionOverlapSphereRange = 1.0f;

    #endregion

    #endregion

    #region Properties

    public static HawaiiAirportsManager Instance { get; private set; }

    #region Serialize Properties

    private List<Airport> AirportsColection
    {
        get
        {
            return airportsColection;
        }
    }

    private float TimeToCheckAirportVisitStatus
    {
        get
        {
            return timeToCheckAirportVisitStatus;
        }
    }

    #region Settings

    /// <summary>
    /// Remaining seconds until the next check; it starts at 0, so the first Update runs a check at
    /// once.
    /// </summary>
    private float CurrentTimeToCheckAirportVisitStatus { get; set; }

    private float MaxSpeedToSetVisitedStatus
    {
        get
        {
            return maxSpeedToSetVisitedStatus;
        }
    }

    private float CollisionOverlapSphereRange
    {
        get
        {
            return collisionOverlapSphereRange;
        }
    }

    #endregion

    #endregion

    /// <summary>
    /// Looked up through AirplanesMaster on every access, and null when there is no AirplanesMaster
    /// instance.
    /// </summary>
    private AirplaneController PlayerAirplane
    {
        get
        {
            return AirplanesMaster.Instance != null ? AirplanesMaster.Instance.PlayerAirplane : null;
        }
    }

    #endregion

    #region Events

    #endregion

    #region Methods

    #region ISave implementation

    /// <summary>
    /// Reads one boolean per airport in list order. Each Airport.Load resets its flag and catches
    /// its own read failure, so a short stream leaves the remaining airports unvisited without
    /// stopping the loop.
    /// </summary>
    public void Load(BinaryReader binaryReader)
    {
        if (binaryReader == null)
        {
            return;
        }

        SetDefaultData();

        try
        {
            // Load saved properties
            foreach (Airport a in AirportsColection)
            {
                a.Load(binaryReader);
            }
        }
        catch (System.Exception ex)
        {
            // Logs the exception message; airports already read keep their loaded values.
            Debug.Log("[HawaiiAirportsManager] zostanie uzupelniony domyslnymi wartosciami.  [" + ex.Message + "]");
        }
    }

    /// <summary>
    /// Writes exactly one boolean per airport in list order, the layout Load expects.
    /// </summary>
    public void Save(BinaryWriter binaryWriter)
    {
        if (binaryWriter == null)
        {
            return;
        }

        foreach (Airport a in AirportsColection)
        {
            a.Save(binaryWriter);
        }
    }

    #endregion

    #region MonoBehaviour Methods

    protected override void Start()
    {
        // Start base
        base.Start();

        // Attach to events
        AttachToEvents();
    }

    protected override void Update()
    {
        // Update base
        base.Update();

        // Example: with an interval of 2.0, once about 2 seconds of unscaled frame time have
        // passed the counter drops to zero or below, is reset to 2.0 and one check runs; any
        // overshoot below zero is discarded.
        CurrentTimeToCheckAirportVisitStatus -= Time.unscaledDeltaTime;

        if (CurrentTimeToCheckAirportVisitStatus <= 0)
        {
            CurrentTimeToCheckAirportVisitStatus = TimeToCheckAirportVisitStatus;

            UpdateAirportsVisitStatus();
        }
    }

    /// <summary>
    /// Instance is set in Awake so other scripts can reach it from their own Start.
    /// </summary>
    protected override void Awake()
    {
        // Awake base
        base.Awake();

        // Create static reference
        Instance = this;
    }

    /// <summary>
    /// Clears the static reference and unsubscribes from the map event through
    /// GameplayGUIActions.Instance.
    /// </summary>
    protected virtual void OnDestroy()
    {
        // Remove static reference
        Instance = null;

        // Detach from events
        DetachFromEvents();
    }

    #endregion

    #region Airports Visited Status

    private void AttachToEvents()
    {
        // With this subscription the map receives the current visit flags each time it is shown.
        GameplayGUIActions.Instance.OnShowHawaiiMap += SendAirportsVisitedStatusToHawaiiMap;
    }

    private void DetachFromEvents()
    {
        GameplayGUIActions.Instance.OnShowHawaiiMap -= SendAirportsVisitedStatusToHawaiiMap;
    }

    private void SetDefaultData()
    {

    }

    /// <summary>
    /// Sends every airport's Type and IsVisited to the map; does nothing when the GUI controller or
    /// its map is missing.
    /// </summary>
    private void SendAirportsVisitedStatusToHawaiiMap()
    {
        if (GameGUIController.Instance == null || GameGUIController.Instance.InGameMap == null)
        {
            return;
        }

        foreach (Airport a in AirportsColection)
        {
            // Set airport state
            GameGUIController.Instance.InGameMap.SetAirportStateByIdentifier(a.Type, a.IsVisited);
        }
    }

    /// <summary>
    /// Checks if player is visiting land airport and changes its property.
    /// </summary>
    private void UpdateAirportsVisitStatus()
    {
        // Three gates in order: a player airplane with a flying system must exist, its speed must
        // not exceed MaxSpeedToSetVisitedStatus, and it must not be crashed.
        if (PlayerAirplane == null || PlayerAirplane.CurrentFlyingSystem == null)
        {
            return;
        }

        if (PlayerAirplane.CurrentFlyingSystem.SpeedInKnots > MaxSpeedToSetVisitedStatus)
        {
            return;
        }

        if (PlayerAirplane.IsAirplaneCrashed)
        {
            return;
        }

        // Get possible colliders
        List<Collider> collidersInRange = new List<Collider>(Physics.OverlapSphere(PlayerAirplane.transform.position, CollisionOverlapSphereRange));

        if (collidersInRange == null)
        {
            return;
        }

        // Check if fitted andto set
        foreach (Airport a in AirportsColection)
        {
            // Each airport checks the same collider list on its own, so one stop where several
            // airports' objects overlap the sphere marks all of them.
            a.TryToSetAsVisited(collidersInRange);
        }
    }

    #endregion

    #endregion

    #region UI Events

    #endregion

    /// <summary>
    /// Airport record whose type and colliders are set in the inspector; IsVisited is runtime state
    /// that persists only through Save and Load.
    /// </summary>
    [System.Serializable]
    private class Airport : ISave
    {
        #region Serialized fields

        // References
        [SerializeField]
        private AirportsType type;

        /// <summary>
        /// GameObjects that identify this airport; a collider matches when its gameObject is one of
        /// these by reference.
        /// </summary>
        [SerializeField]
        private List<GameObject> airportColliders = new List<GameObject>();

        #endregion

        #region Properties

        public bool IsVisited { get; private set; }

        public AirportsType Type
        {
            get
            {
                return type;
            }
        }

        private List<GameObject> AirportColliders
        {
            get
            {
                return airportColliders;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Checks if airport is set as visited.
        /// Try to set as visited by collider matching.
        /// </summary>
        public void TryToSetAsVisited(List<Collider> collidersCollection)
        {
            // Once visited, an airport stays visited; only Load resets the flag.
            if (IsVisited)
            {
                return;
            }

            foreach (Collider c in collidersCollection)
            {
                if (IsMatchingCollider(c))
                {
                    // The save is requested right after the flag is set, and the return after the
                    // first match keeps it to one save per airport per check.
                    IsVisited = true;

                    // Save
                    GameSaveManager.Instance.SaveHawaiiAirportsManager();

                    return;
                }
            }
        }

        #region ISave implementation

        public void Load(BinaryReader binaryReader)
        {
            if (binaryReader == null)
            {
                return;
            }

            SetDefaultData();

            try
            {
                // SetDefaultData has already set false, so a failed read leaves the airport
                // unvisited; the exception is swallowed so the caller's loop continues.
                IsVisited = binaryReader.ReadBoolean();
            }
            catch (System.Exception)
            {
            }
        }

        public void Save(BinaryWriter binaryWriter)
        {
            if (binaryWriter == null)
            {
                return;
            }

            binaryWriter.Write(IsVisited);
        }

        #endregion

        #region Private helpers

        /// <summary>
        /// Checks if given collider matches this airport colliders.
        /// </summary>
        private bool IsMatchingCollider(Collider collider)
        {
            // Linear scan; an airport with 3 GameObjects checked against 10 overlapped colliders
            // costs up to 30 comparisons.
            foreach (GameObject airportColliderGO in AirportColliders)
            {
                if (airportColliderGO == collider.gameObject)
                {
                    return true;
                }
            }

            return false;
        }

        private void SetDefaultData()
        {
            IsVisited = false;
        }

        #endregion

        #endregion
    }
}
