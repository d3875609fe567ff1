/*
 * Sets up and runs one airplane. Parts are assigned in the inspector. In Start, a
 * player-controlled plane registers itself as the player airplane, subscribes to input and pause
 * events and instantiates each configured system prefab as a child. Each system gets references to
 * the shared part lists. Input handlers then forward values to those systems, but only while the
 * controller is not disabled and the target system exists. SetStartPercentSpeed and
 * SetStartGearState must be called before Start, because their values are read once at its end. A
 * crash turns off most systems, and pause freezes the inherited CachedRigidbody and restores its
 * stored velocities on unpause.
 */
using Extensions;
using System.Collections.Generic;
using UnityEngine;

public class AirplaneController : PropertiesCache
{
	/// <summary>
	/// Only when true does Start register this plane in AirplanesMaster, subscribe to input and
	/// spawn the systems. Otherwise every Current*System stays null unless a subclass sets it, so
	/// the input handlers and crash steps skip them.
	/// </summary>
	[Header("USTAWIENIA POCZATKOWYCH WARTOSCI SAMOLOTU:")]
	[Tooltip("Jezeli jest true to znaczy ze samolot ten bedzie kontrolowany przez gracza")]
	[SerializeField]
	private bool isControlledByThePlayer;
	/// <summary>
	/// Exposed read-only through HaveEnableAutopilots; nothing in this class reads it.
	/// </summary>
	[Tooltip("Jezeli jest true to znaczy ze w samolocie mozna kozystac z autopilotow")]
	[SerializeField]
	private bool haveEnableAutopilots = true;
	[Tooltip("Wlaczenie autopilota speeda pomimo wylaczonego autopilota")]
	[SerializeField]
    private bool forceEnableSpeedAutopilot = true;
	/// <summary>
	/// Passed to the throttle system in SetStartControllerValue, before the start RPM is applied.
	/// </summary>
	[Tooltip("Poczatkowy stan silnikow")]
	[SerializeField]
	private Engine.EngineState startEnginesState = Engine.EngineState.RUNNING;
	//----------------------------
	[Header("KOLEKCJE KOMPONENTOW SAMOLOTU:")]
	[SerializeField]
	private Aircraft currentAircraft = null;
	[SerializeField]
	private FlapsCollection currentFlapsCollection = null;
	[SerializeField]
	private AirBrakeCollection currentAirBrakeCollection = null;
	[SerializeField]
	private FuelReceiverController currentFuelReceiverController = null;
	[SerializeField]
	private AirplaneParticleController currentAirplaneParticleController = null;
	//----------------------------
	[SerializeField]
	private List<Engine> enginesCollection = new List<Engine>();
	[SerializeField]
	private List<RudderPedal> rudderPedalsCollection = new List<RudderPedal>();
	[SerializeField]
	private List<ThrottleStick> throttleSticksCollection = new List<ThrottleStick>();
	[SerializeField]
	private List<Yoke> yokesCollection = new List<Yoke>();
	[SerializeField]
	private List<ControlSurface> controlSurfacesRollCollection = new List<ControlSurface>();
	[SerializeField]
	private List<ControlSurface> controlSurfacesPitchCollection = new List<ControlSurface>();
	[SerializeField]
	private List<ControlSurface> controlSurfacesYawCollection = new List<ControlSurface>();
	[SerializeField]
	private List<LandingGear> landingGearsCollection = new List<LandingGear>();
	[SerializeField]
	private List<SteerableNosewheel> steerableNosewheelsCollection = new List<SteerableNosewheel>();
	[SerializeField]
	private List<WheelBrake> wheelBrakesCollection = new List<WheelBrake>();
	/// <summary>
	/// Shared with the water physics system as its colliders to displace.
	/// GetWaterTankEntranceTrigger also searches it for the first entry that can collect water.
	/// </summary>
	[SerializeField]
	protected List<WaterTriggerProperties> waterAwareCollidersCollection = new List<WaterTriggerProperties>();
	//----------------------------
    [Header("SYSTEMY KONTROLUJACE ZACHOWANIE SAMOLOTU:")]
    [SerializeField]
    private FlyingSystem flyingSystemToSpawn;
    /// <summary>
    /// Like flyingSystemToSpawn above, each of these is a prefab whose root must carry the matching
    /// AirplaneSystem subtype. Leaving one empty skips that system in Start, and its Current*
    /// property stays null.
    /// </summary>
    [SerializeField]
    private ThrottleSystem throttleSystemToSpawn;
    [SerializeField]
    private NosewheelSystem nosewheelSystemToSpawn;
    [SerializeField]
    private BrakeSystem brakeSystemToSpawn;
    [SerializeField]
    private FlapsSystem flapsSystemToSpawn;
    [SerializeField]
    private LandingGearSystem landingGearSystemToSpawn;
    [SerializeField]
    private YawStabilizationSystem yawStabilizationSystemToSpawn;
    [SerializeField]
    private WaterPhysicsSystem waterPhysicsSystemToSpawn;
    [SerializeField]
    private DestructionSystem destructionSystemToSpawn;
    [SerializeField]
    private WaterDropSystem waterDropSystemToSpawn;
    [SerializeField]
    private AutoFlapsSystem autoFlapsSystemToSpawn;
    [SerializeField]
    private WarningSystem warningSystemToSpawn;
    //----------------------------
    public enum DisplayMode
    {
        /// <summary>
        /// As the first member, DEFAULT is what CurrentDisplayMode holds until one of the
        /// display-mode setters is called.
        /// </summary>
        DEFAULT,
        ANALOG
    }
    /// <summary>
    /// Static, so one counter is shared by every airplane. It only advances through the
    /// AirplaneIndexCounter getter.
    /// </summary>
    private static int airplaneIndexCounter = 0;

    /// <summary>
    /// Stored by SetReferenceAirplaneProperties; this class does not read it otherwise.
    /// </summary>
    public AirplaneProperties ReferenceAirplaneProperties { get; private set; }
	/// <summary>
	/// When true, every input handler below ignores its input. Pause freezing and crash handling
	/// still run.
	/// </summary>
	public bool IsAirplaneControllerDisabled { get; private set; }
	/// <summary>
	/// Set only by DestroyPlaneSystemsOnCrash and never cleared in this class.
	/// </summary>
	public bool IsAirplaneCrashed { get; private set; }
	public bool HaveEnableAutopilots { get { return haveEnableAutopilots; } }
	public bool ForceEnableSpeedAutopilot { get{ return forceEnableSpeedAutopilot; } }
	public DisplayMode CurrentDisplayMode { get; private set; }
    public int CurrentAirplaneIndex { get; protected set; }
    public FlyingSystem CurrentFlyingSystem { get; protected set; }
    public ThrottleSystem CurrentThrottleSystem { get; protected set; }
    public NosewheelSystem CurrentNosewheelSystem { get; protected set; }
    public BrakeSystem CurrentBrakeSystem { get; protected set; }
    public FlapsSystem CurrentFlapsSystem { get; protected set; }
    public LandingGearSystem CurrentLandingGearSystem { get; protected set; }
    public YawStabilizationSystem CurrentYawStabilizationSystem { get; protected set; }
    public WaterPhysicsSystem CurrentWaterPhysicsSystem { get; protected set; }
    public DestructionSystem CurrentDestructionSystem { get; protected set; }
    public WaterDropSystem CurrentWaterDropSystem { get; protected set; }
    public AutoFlapsSystem CurrentAutoFlapsSystem { get; protected set; }
    public WarningSystem CurrentWarningSystem { get; protected set; }
    public Aircraft CurrentAircraft { get { return currentAircraft; } }
	public FuelReceiverController CurrentFuelReceiverController { get { return currentFuelReceiverController; } }
    public AirplaneParticleController CurrentAirplaneParticleController { get { return currentAirplaneParticleController; } }
    public List<WheelBrake> WheelBrakesCollection { get { return wheelBrakesCollection; } }

    /// <summary>
    /// Filled once in Awake; null before Awake runs.
    /// </summary>
    private List<MeshRenderer> HullMeshRenderers { get; set; }

    /// <summary>
    /// Post-increments on every read. The first read returns 0 and leaves the counter at 1, and the
    /// next returns 1. Each read therefore hands out a new index.
    /// </summary>
    protected static int AirplaneIndexCounter { get { return AirplaneController.airplaneIndexCounter++; } }
	protected bool IsControlledByThePlayer { get { return isControlledByThePlayer; } }
    protected List<Engine> EnginesCollection { get { return enginesCollection; } }
	protected List<RudderPedal> RudderPedalsCollection { get { return rudderPedalsCollection; } }
	protected List<ThrottleStick> ThrottleSticksCollection { get { return throttleSticksCollection; } }
	protected List<Yoke> YokesCollection { get { return yokesCollection; } }
	protected List<ControlSurface> ControlSurfacesRollCollection { get { return controlSurfacesRollCollection; } }
	protected List<ControlSurface> ControlSurfacesPitchCollection { get { return controlSurfacesPitchCollection; } }
	protected List<ControlSurface> ControlSurfacesYawCollection { get { return controlSurfacesYawCollection; } }
	protected List<LandingGear> LandingGearsCollection { get { return landingGearsCollection; } }
	protected List<SteerableNosewheel> SteerableNosewheelsCollection { get { return steerableNosewheelsCollection; } }
    protected List<WaterTriggerProperties> WaterAwareCollidersCollection { get { return waterAwareCollidersCollection; } }
    protected FlapsCollection CurrentFlapsCollection { get { return currentFlapsCollection; } }
    protected AirBrakeCollection CurrentAirBrakeCollection { get { return currentAirBrakeCollection; } }
    //----------------------------
    private GameObject FlyingSystemToSpawn
    {
        // These getters turn the prefab component into its GameObject, or null when none is
        // assigned. CanSpawnAirplaneSystem treats null as "do not spawn".
        get { return this.flyingSystemToSpawn != null ? this.flyingSystemToSpawn.gameObject : null; }
    }
    private GameObject ThrottleSystemToSpawn
    {
        get { return this.throttleSystemToSpawn != null ? this.throttleSystemToSpawn.gameObject : null; }
    }
    private GameObject NosewheelSystemToSpawn
    {
        get { return this.nosewheelSystemToSpawn != null ? this.nosewheelSystemToSpawn.gameObject : null; }
    }
    private GameObject BrakeSystemToSpawn
    {
        get { return this.brakeSystemToSpawn != null ? this.brakeSystemToSpawn.gameObject : null; }
    }
    private GameObject FlapsSystemToSpawn
    {
        get { return this.flapsSystemToSpawn != null ? this.flapsSystemToSpawn.gameObject : null; }
    }
    private GameObject LandingGearSystemToSpawn
    {
        get { return this.landingGearSystemToSpawn != null ? this.landingGearSystemToSpawn.gameObject : null; }
    }
    private GameObject YawStabilizationSystemToSpawn
    {
        get { return this.yawStabilizationSystemToSpawn != null ? this.yawStabilizationSystemToSpawn.gameObject : null; }
    }
    private GameObject WaterPhysicsSystemToSpawn
    {
        get { return this.waterPhysicsSystemToSpawn != null ? this.waterPhysicsSystemToSpawn.gameObject : null; }
    }
    private GameObject DestructionSystemToSpawn
    {
        get { return this.destructionSystemToSpawn != null ? this.destructionSystemToSpawn.gameObject : null; }
    }
    private GameObject WaterDropSystemToSpawn
    {
        get { return this.waterDropSystemToSpawn != null ? this.waterDropSystemToSpawn.gameObject : null; }
    }
    private GameObject AutoFlapsSystemToSpawn
    {
        get { return this.autoFlapsSystemToSpawn != null ? this.autoFlapsSystemToSpawn.gameObject : null; }
    }
    private GameObject WarningSystemToSpawn
    {
        get { return this.warningSystemToSpawn != null ? this.warningSystemToSpawn.gameObject : null; }
    }
    //----------------------------
    private float StartPercentSpeed { get; set; }
    /// <summary>
    /// This and StartPercentSpeed default to false and 0. SetStartControllerValue applies them only
    /// once, at the end of Start, so setting them afterwards changes nothing.
    /// </summary>
    private bool IsGearDownOnStart { get; set; }
    private Engine.EngineState StartEnginesState { get { return startEnginesState; } }
    /// <summary>
    /// Snapshots taken by FreezeAirplaneOnGamePause and written back on unpause. Both are zero
    /// vectors until the first pause.
    /// </summary>
    private Vector3 CachedRigidbodyVelocity { get; set; }
    private Vector3 CachedRigidbodyAngularVelocity { get; set; }
    /// <summary>
    /// Unity calls OnEnable before Start. This flag keeps that first OnEnable from subscribing, so
    /// Start's own subscription is not doubled.
    /// </summary>
    private bool HasStarted { get; set; }

    /// <summary>
    /// Only gates the input handlers; spawned systems and physics keep running.
    /// </summary>
    public void DisableAirplaneController()
    {
        this.IsAirplaneControllerDisabled = true;
    }

    public void EnableAirplaneController()
    {
        this.IsAirplaneControllerDisabled = false;
    }

    public void SetReferenceAirplaneProperties(AirplaneProperties properties)
    {
        this.ReferenceAirplaneProperties = properties;
    }

    /// <summary>
    /// Marks the plane as crashed, reports it to analytics and ranking, then turns off each system
    /// that exists. Yaw stabilization, water physics and destruction systems are left as they are.
    /// </summary>
    public void DestroyPlaneSystemsOnCrash()
    {
        IsAirplaneCrashed = true;

        //ANALYTICS
        GoogleAnalyticsManager.Instance.NotifyOnPlaneCrash();

        //RANKING
        OnlineRankingManager.Instance.ResetCurrentTimeWithoutCrash();

        //FLAPS
        if (CurrentFlapsSystem != null)
        {
            CurrentFlapsSystem.DisableFlapsSystem();
        }

        //FLYING
        if (CurrentFlyingSystem != null)
        {
            // Blocking all three axes stops the flying system from taking manual roll, pitch and
            // yaw input.
            CurrentFlyingSystem.BlockRollInput = true;
            CurrentFlyingSystem.BlockYawInput = true;
            CurrentFlyingSystem.BlockPitchInput = true;
        }

        //BRAKES
        if (CurrentBrakeSystem != null)
        {
            CurrentBrakeSystem.DisableAllWheelBrakes();
        }

        //LANDING GEAR
        if (CurrentLandingGearSystem != null)
        {
            CurrentLandingGearSystem.DisableToggleGear();
        }

        //ENGINE
        if (CurrentThrottleSystem != null)
        {
            // Calls the throttle system directly, so this ignition call runs even while the
            // controller is disabled. It happens before the engines are destroyed.
            CurrentThrottleSystem.IgnitionInput();
            CurrentThrottleSystem.DestroyAllEngines();
        }

        //NOSEWHEEL
        if (CurrentNosewheelSystem != null)
        {
            CurrentNosewheelSystem.DisableNosewheelSystem();
        }

        //WATERDROP
        if (CurrentWaterDropSystem != null)
        {
            CurrentWaterDropSystem.DisableWaterDropSystem();
        }

        //AUTOFLAPS
        if (CurrentAutoFlapsSystem != null)
        {
            CurrentAutoFlapsSystem.DisableAutoFlapsSystem();
        }

        //WARNING
        if (CurrentWarningSystem != null)
        {
            CurrentWarningSystem.DisableWarningSystem();
        }
    }

    /// <summary>
    /// Adds directly to the rigidbody's mass; a negative value lowers it.
    /// </summary>
    public void AddPlaneMass(float massToAdd)
    {
        CachedRigidbody.mass += massToAdd;
    }

    /// <summary>
    /// Notifies GameplayActions on every call, even if the mode was already ANALOG.
    /// </summary>
    public void SetAnalogDisplayMode()
    {
        this.CurrentDisplayMode = DisplayMode.ANALOG;
        GameplayActions.Instance.NotifyOnChangeDisplayMode(this.CurrentDisplayMode);
    }

    public void SetDefaultDisplayMode()
    {
        this.CurrentDisplayMode = AirplaneController.DisplayMode.DEFAULT;
        GameplayActions.Instance.NotifyOnChangeDisplayMode(this.CurrentDisplayMode);
    }

    public void SetStartPercentSpeed(float startPercentSpeed)
    {
        this.StartPercentSpeed = startPercentSpeed;
    }

    public void SetStartGearState(bool isGearDownOnStart)
    {
        this.IsGearDownOnStart = isGearDownOnStart;
    }

    /// <summary>
    /// Returns the stored list itself, not a copy.
    /// </summary>
    public List<MeshRenderer> GetHullMeshRenderers()
    {
        return HullMeshRenderers;
    }

    public List<Engine> GetEngines()
    {
        return EnginesCollection; 
    }

    /// <summary>
    /// Searches the child hierarchy on every call and builds a new list each time. Per Unity's
    /// default, inactive children are skipped.
    /// </summary>
    public List<Wing> GetWings() 
    {
        Wing[] airplaneWings = GetComponentsInChildren<Wing>();

        List<Wing> airplaneWingsList = new List<Wing>();
        airplaneWingsList.AddRange(airplaneWings);
        return airplaneWingsList; 
    }

    /// <summary>
    /// Nosewheel colliders come first, then brake-wheel colliders. A part without a WheelCollider
    /// adds a null entry, and a wheel listed in both collections appears twice.
    /// </summary>
    public List<WheelCollider> GetWheelColliders() 
    {
        List<WheelCollider> airplaneWheelColliders = new List<WheelCollider>();

        foreach (SteerableNosewheel steerableNosewheel in SteerableNosewheelsCollection) 
        {
            airplaneWheelColliders.Add(steerableNosewheel.GetComponent<WheelCollider>());
        }
        foreach (WheelBrake wheelBrake in WheelBrakesCollection) 
        {
            airplaneWheelColliders.Add(wheelBrake.GetComponent<WheelCollider>());
        }
        return airplaneWheelColliders; 
    }

    /// <summary>
    /// Returns the first water-aware collider, in list order, whose CanCollectWater is true, or
    /// null when none is.
    /// </summary>
    public WaterTriggerProperties GetWaterTankEntranceTrigger()
    {
        foreach (WaterTriggerProperties collider in WaterAwareCollidersCollection) 
        {
            if (collider.CanCollectWater) 
            {
                return collider;
            }
        }

        return null;
    }

    //INTERNAL FUNCTION
    //----------------------------
    protected override void Start()
    {
        base.Start();

        // The index is taken in Start, not Awake, so the order in which airplanes start decides
        // their numbers.
        CurrentAirplaneIndex = AirplaneController.AirplaneIndexCounter;
        HasStarted = true;

        if (IsControlledByThePlayer)
        {
            // A later player-controlled plane that starts overwrites this registration.
            AddPlayerAirplaneToAirplanesMaster();

            AttachFunctionToInputAction();

            //SPAWN AIRPLANE SYSTEMS - KEEP ORDER IN THIS FUNCTION
            SpawnFlyingSystem();
            SpawnThrottleSystem();
            SpawnNosewheelSystem();
            SpawnBrakeSystem();
            SpawnFlapsSystem();
            SpawnLandingGearSystem();
            SpawnYawStabilizationSystem();
            SpawnWaterPhysicsSystem();
            SpawnDestructionSystem();
            SpawnWaterDropSystem();
            SpawnAutoFlapsSystem();
            SpawnWarningSystem();
            //------------------------------------------
        }

        // Runs for every plane, but it only acts on systems that exist.
        SetStartControllerValue();
        // Sent after the systems are spawned and given their start values, so listeners see a
        // ready airplane.
        GameplayActions.Instance.NotifyOnAirplaneSpawn();
    }

	protected override void Update()
	{
		base.Update ();
	}

    protected override void Awake()
    {
        base.Awake();
        // Needs AirplaneCustomizationManager.Instance to be available already during Awake.
        FindAirplaneHullMeshRenderers();
    }

    /// <summary>
    /// Re-subscribes after the component is re-enabled. Before Start, HasStarted is false, so Start
    /// does the first subscription.
    /// </summary>
    protected virtual void OnEnable()
    {
        if (HasStarted && IsControlledByThePlayer)
        {
            AttachFunctionToInputAction();
        }
    }

    protected virtual void OnDisable()
    {
        // Also runs for planes that never subscribed. Removing a handler that was never added from
        // a C# delegate does nothing.
        DetachFunctionFromInputAction();
    }

    private void FindAirplaneHullMeshRenderers()
    {
        string airplaneHullTag = AirplaneCustomizationManager.Instance.AirplaneHullTag;
        // Keeps the renderers on this object's hierarchy that carry the hull tag given by the
        // customization manager.
        this.HullMeshRenderers = gameObject.GetMeshRenderersByTag(airplaneHullTag);
    }

    private void SpawnFlyingSystem()
    {
        if(CanSpawnAirplaneSystem(FlyingSystemToSpawn, CurrentFlyingSystem))
        {
            // The prefab's AirplaneSystem must be a FlyingSystem. Otherwise the cast gives null
            // and the assignments below throw.
            this.CurrentFlyingSystem = SpawnAirplaneSystem(FlyingSystemToSpawn) as FlyingSystem;
            // The flying system receives the pedals, yokes and all three control-surface lists.
            this.CurrentFlyingSystem.RudderPedalsCollection = RudderPedalsCollection;
            this.CurrentFlyingSystem.YokesCollection = YokesCollection;
            this.CurrentFlyingSystem.ControlSurfacesRollCollection = ControlSurfacesRollCollection;
            this.CurrentFlyingSystem.ControlSurfacesPitchCollection = ControlSurfacesPitchCollection;
            this.CurrentFlyingSystem.ControlSurfacesYawCollection = ControlSurfacesYawCollection;
        }
    }

    private void SpawnThrottleSystem()
    {
        if (CanSpawnAirplaneSystem(ThrottleSystemToSpawn, CurrentThrottleSystem))
        {
            this.CurrentThrottleSystem = SpawnAirplaneSystem(ThrottleSystemToSpawn) as ThrottleSystem;
            // Engines are shared here, so DestroyAllEngines and GetEngines work on the same list.
            this.CurrentThrottleSystem.EnginesCollection = EnginesCollection;
            this.CurrentThrottleSystem.ThrottleSticksCollection = ThrottleSticksCollection;
        }
    }

    private void SpawnNosewheelSystem()
    {
        if (CanSpawnAirplaneSystem(NosewheelSystemToSpawn, CurrentNosewheelSystem))
        {
            this.CurrentNosewheelSystem = SpawnAirplaneSystem(NosewheelSystemToSpawn) as NosewheelSystem;
            this.CurrentNosewheelSystem.SteerableNosewheelsCollection = SteerableNosewheelsCollection;
        }
    }

    private void SpawnBrakeSystem()
    {
        if (CanSpawnAirplaneSystem(BrakeSystemToSpawn, CurrentBrakeSystem))
        {
            this.CurrentBrakeSystem = SpawnAirplaneSystem(BrakeSystemToSpawn) as BrakeSystem;
            this.CurrentBrakeSystem.WheelBrakesCollection = WheelBrakesCollection;
            // Besides the wheel brakes, the brake system also gets the air brake collection.
            this.CurrentBrakeSystem.CurrentAirBrakeCollection = CurrentAirBrakeCollection;
        }
    }

    private void SpawnFlapsSystem()
    {
        if (CanSpawnAirplaneSystem(FlapsSystemToSpawn, CurrentFlapsSystem))
        {
            this.CurrentFlapsSystem = SpawnAirplaneSystem(FlapsSystemToSpawn) as FlapsSystem;
            // The flaps system gets the FlapsCollection component itself, not a list.
            this.CurrentFlapsSystem.CurrentFlapsCollection = CurrentFlapsCollection;
        }
    }

    private void SpawnLandingGearSystem()
    {
        if (CanSpawnAirplaneSystem(LandingGearSystemToSpawn, CurrentLandingGearSystem))
        {
            this.CurrentLandingGearSystem = SpawnAirplaneSystem(LandingGearSystemToSpawn) as LandingGearSystem;
            this.CurrentLandingGearSystem.LandingGearsCollection = LandingGearsCollection;
        }
    }

    private void SpawnYawStabilizationSystem()
    {
        if (CanSpawnAirplaneSystem(YawStabilizationSystemToSpawn, CurrentYawStabilizationSystem))
        {
            this.CurrentYawStabilizationSystem = SpawnAirplaneSystem(YawStabilizationSystemToSpawn) as YawStabilizationSystem;
            // Gets the same yaw-surface list that the flying system drives.
            this.CurrentYawStabilizationSystem.ControlSurfacesYawCollection = ControlSurfacesYawCollection;
        }
    }

    private void SpawnWaterPhysicsSystem()
    {
        if (CanSpawnAirplaneSystem(WaterPhysicsSystemToSpawn, CurrentWaterPhysicsSystem))
        {
            this.CurrentWaterPhysicsSystem = SpawnAirplaneSystem(WaterPhysicsSystemToSpawn) as WaterPhysicsSystem;
            this.CurrentWaterPhysicsSystem.CollidersToDisplace = WaterAwareCollidersCollection;
        }
    }

    private void SpawnDestructionSystem()
    {
        if (CanSpawnAirplaneSystem(DestructionSystemToSpawn, CurrentDestructionSystem))
        {
            // This system and the three after it receive no parts; SetOwner is their only link
            // back to this controller.
            this.CurrentDestructionSystem = SpawnAirplaneSystem(DestructionSystemToSpawn) as DestructionSystem;
        }
    }

    private void SpawnWaterDropSystem()
    {
        if (CanSpawnAirplaneSystem(WaterDropSystemToSpawn, CurrentWaterDropSystem))
        {
            this.CurrentWaterDropSystem = SpawnAirplaneSystem(WaterDropSystemToSpawn) as WaterDropSystem;
        }
    }

    private void SpawnAutoFlapsSystem()
    {
        if (CanSpawnAirplaneSystem(AutoFlapsSystemToSpawn, CurrentAutoFlapsSystem))
        {
            this.CurrentAutoFlapsSystem = SpawnAirplaneSystem(AutoFlapsSystemToSpawn) as AutoFlapsSystem;
        }
    }

    private void SpawnWarningSystem()
    {
        if (CanSpawnAirplaneSystem(WarningSystemToSpawn, CurrentWarningSystem))
        {
            this.CurrentWarningSystem = SpawnAirplaneSystem(WarningSystemToSpawn) as WarningSystem;
        }
    }

    /// <summary>
    /// Returns false for a missing prefab and then leaves any current system alone. Otherwise it
    /// destroys the current system's object before a replacement is spawned. Unity defers that
    /// destruction to the end of the frame.
    /// </summary>
    private bool CanSpawnAirplaneSystem(GameObject systemToSpawn, AirplaneSystem currentSystem)
    {
        if (systemToSpawn == null)
        {
            return false;
        }

        if(currentSystem != null)
        {
            Object.Destroy(currentSystem.gameObject);
        }

        return true;
    }

    private AirplaneSystem SpawnAirplaneSystem(GameObject systemToSpawn)
    {
        // The prefab's root must carry an AirplaneSystem component.
        AirplaneSystem spawnedSystem = Object.Instantiate(systemToSpawn, Vector3.zero, Quaternion.identity).GetComponent<AirplaneSystem>();
        spawnedSystem.transform.parent = this.transform;
        spawnedSystem.transform.localRotation = Quaternion.Euler(0, 0, 0);
        // This sets the world position after parenting, so the system sits at the world origin
        // rather than at the plane. Its local rotation is reset to identity.
        spawnedSystem.transform.position = Vector3.zero;
        // Gives the system a back-reference to this controller.
        spawnedSystem.SetOwner(this);

        return spawnedSystem;
    }

    private void SetStartControllerValue()
    {
        if(CurrentThrottleSystem != null)
        {
            // Engine state is set before the start RPM, which comes from the StartPercentSpeed set
            // before Start.
            CurrentThrottleSystem.SetStartValue(StartEnginesState);
            CurrentThrottleSystem.SetStartEnginesRPM(StartPercentSpeed);
        }

        if(CurrentLandingGearSystem != null)
        {
            // Applies the gear state chosen with SetStartGearState, which is false unless set.
            CurrentLandingGearSystem.SetLandingGearStartStatus(this.IsGearDownOnStart);
        }
    }

    private void AddPlayerAirplaneToAirplanesMaster()
    {
        // Single shared slot; the most recent player plane to start replaces any earlier one.
        AirplanesMaster.Instance.PlayerAirplane = this;
    }

    /// <summary>
    /// Subscribes ten input handlers plus the pause and unpause handlers. Each one added here must
    /// also be removed in DetachFunctionFromInputAction, or handlers stay attached after the plane
    /// is disabled.
    /// </summary>
    private void AttachFunctionToInputAction()
    {
        //INPUT
        GameplayInputActions.Instance.OnRoll += RollManualInput;
        GameplayInputActions.Instance.OnPitch += PitchManualInput;
        GameplayInputActions.Instance.OnYaw += YawManualInput;
        GameplayInputActions.Instance.OnThrottle += ThrottleInput;
        GameplayInputActions.Instance.OnIgnition += IgnitionInput;
        GameplayInputActions.Instance.OnBrake += BrakeInput;
        GameplayInputActions.Instance.OnLandingGear += LandingGearInput;
        GameplayInputActions.Instance.OnFlaps += FlapsInput;
        GameplayInputActions.Instance.OnChangeView += ChangeViewInput;
        GameplayInputActions.Instance.OnWaterDrop += WaterDropInput;

        //GAME
        GameplayActions.Instance.OnGamePaused += FreezeAirplaneOnGamePause;
        GameplayActions.Instance.OnGameUnpaused += UntreezeAirplaneOnGameUnpause;
    }

    /// <summary>
    /// Mirrors AttachFunctionToInputAction one for one, including the pause and unpause handlers.
    /// </summary>
    private void DetachFunctionFromInputAction()
    {
        //INPUT
        GameplayInputActions.Instance.OnRoll -= RollManualInput;
        GameplayInputActions.Instance.OnPitch -= PitchManualInput;
        GameplayInputActions.Instance.OnYaw -= YawManualInput;
        GameplayInputActions.Instance.OnThrottle -= ThrottleInput;
        GameplayInputActions.Instance.OnIgnition -= IgnitionInput;
        GameplayInputActions.Instance.OnBrake -= BrakeInput;
        GameplayInputActions.Instance.OnLandingGear -= LandingGearInput;
        GameplayInputActions.Instance.OnFlaps -= FlapsInput;
        GameplayInputActions.Instance.OnChangeView -= ChangeViewInput;
        GameplayInputActions.Instance.OnWaterDrop -= WaterDropInput;

        //GAME
        GameplayActions.Instance.OnGamePaused -= FreezeAirplaneOnGamePause;
        GameplayActions.Instance.OnGameUnpaused -= UntreezeAirplaneOnGameUnpause;
    }

    private void RollManualInput(float value)
    {
        // Every input handler follows this pattern: it ignores input while disabled, and it
        // ignores input when the target system was never spawned.
        if (!IsAirplaneControllerDisabled && CurrentFlyingSystem != null)
        {
            CurrentFlyingSystem.RollManualInput(value);
        }
    }

    private void PitchManualInput(float value)
    {
        if (!IsAirplaneControllerDisabled && CurrentFlyingSystem != null)
        {
            CurrentFlyingSystem.PitchManualInput(value);
        }
    }

    private void YawManualInput(float value)
    {
        if (!IsAirplaneControllerDisabled && CurrentFlyingSystem != null)
        {
            CurrentFlyingSystem.YawManualInput(value);
        }

        // The same yaw value also steers the nosewheel, so the rudder and ground steering move
        // together.
        if (!IsAirplaneControllerDisabled && CurrentNosewheelSystem != null)
        {
            CurrentNosewheelSystem.SetInput(value);
        }
    }

    private void ThrottleInput(float value)
    {
        if (!IsAirplaneControllerDisabled && CurrentThrottleSystem != null)
        {
            CurrentThrottleSystem.ThrottleManualInput(value);
        }
    }

    private void IgnitionInput()
    {
        if (!IsAirplaneControllerDisabled && CurrentThrottleSystem != null)
        {
            CurrentThrottleSystem.IgnitionInput();
        }
    }

    private void BrakeInput(float value)
    {
        if (!IsAirplaneControllerDisabled && CurrentBrakeSystem != null)
        {
            CurrentBrakeSystem.BrakeInput(value);
        }
    }

    private void ChangeViewInput(float value)
    {
        // Goes to the inspector-assigned Aircraft rather than a spawned system, so it works
        // without any system prefabs.
        if (!IsAirplaneControllerDisabled && CurrentAircraft != null)
        {
            CurrentAircraft.ChangeCamera(value);
        }
    }

    private void LandingGearInput()
    {
        if (!IsAirplaneControllerDisabled && CurrentLandingGearSystem != null)
        {
            CurrentLandingGearSystem.LandingGearInput();
        }
    }

    private void FlapsInput(float value)
    {
        if(CurrentFlapsSystem == null || IsAirplaneControllerDisabled)
        {
            return; 
        }

        // Only a negative value steps the flaps back. For example, -1 selects the previous
        // setting, while 0 and 1 both select the next.
        if(value < 0)
        {
            CurrentFlapsSystem.PreviousFlapsSetEnable();
        }
        else
        {
            CurrentFlapsSystem.NextFlapsSetEnable();
        }
    }

    private void WaterDropInput()
    {
        if (!IsAirplaneControllerDisabled && CurrentWaterDropSystem != null)
        {
            CurrentWaterDropSystem.OpenWaterTanks();
        }
    }

    /// <summary>
    /// Turns physics back on and writes the stored velocities back. Unpausing without an earlier
    /// pause writes zero vectors, so the plane stops.
    /// </summary>
    private void UntreezeAirplaneOnGameUnpause()
    {
        CachedRigidbody.isKinematic = false;
        CachedRigidbody.velocity = CachedRigidbodyVelocity;
        CachedRigidbody.angularVelocity = CachedRigidbodyAngularVelocity;
    }

    private void FreezeAirplaneOnGamePause()
    {
        // Velocities are saved before the body turns kinematic, so unpause can resume the motion.
        // A second pause without an unpause overwrites the saved values.
        CachedRigidbodyVelocity = CachedRigidbody.velocity;
        CachedRigidbodyAngularVelocity = CachedRigidbody.angularVelocity;
        CachedRigidbody.isKinematic = true;
    }
}
