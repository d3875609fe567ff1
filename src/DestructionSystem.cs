/*
 * Decides when the airplane crashes and carries out the crash. Body, wing and wheel trigger hits,
 * plus per-frame checks on water submergence and overspeed, lead to a ground, water or
 * disintegration interaction. Each interaction moves the plane back along its nose, spawns an
 * explosion or splash effect under this object and asks the owner to destroy its systems. Speeds
 * from the previous Update are kept so an impact still counts when it has already slowed the
 * plane. Each frame it also turns airplane-terrain collisions off where the sampled terrain is
 * very low.
 */
using UnityEngine;

public class DestructionSystem : AirplaneSystem
{
    [SerializeField]
    private ParticleSystem planeExplosionParticle;

    [SerializeField]
    private ParticleSystem planeWaterSplashParticle;

    [Header("Tymczasowe zmienne, wyleca jak bedzie inny sposob")]
    [SerializeField]
    private int airplaneLayerIndex;

    [SerializeField]
    private int terrainLayerIndex;

    /// <summary>
    /// Rate of climb below which a wheel touch counts as a crash; a more negative limit tolerates
    /// harder landings.
    /// </summary>
    [SerializeField]
    private float minWheelCrashRateOfClimb = -2000f;

    /// <summary>
    /// Body, wing and disintegration limits are compared with speed in knots, and the submergence
    /// limit with the water system's overall level.
    /// </summary>
    [SerializeField]
    private float minBodyCrashSpeed = 10f;

    [SerializeField]
    private float minWingCrashSpeed = 5f;

    [SerializeField]
    private float minSubmergenceLevelToCrash = .65f;

    [SerializeField]
    private float minSpeedToDisintegration = 1000f;

    [SerializeField]
    private float destructionParticlesPlaybackSpeed = 10f;

    [SerializeField]
    private float maxTerrainHeightToDisableTerrainCollision = .2f;

    public bool IsAirplaneCrashed
    {
        get;
        private set;
    }

    private float MinWheelCrashRateOfClimb
    {
        get
        {
            return minWheelCrashRateOfClimb;
        }

        set
        {
            minWheelCrashRateOfClimb = value;
        }
    }

    private float MinBodyCrashSpeed
    {
        get
        {
            return minBodyCrashSpeed;
        }

        set
        {
            minBodyCrashSpeed = value;
        }
    }

    private float MinWingCrashSpeed
    {
        get
        {
            return minWingCrashSpeed;
        }

        set
        {
            minWingCrashSpeed = value;
        }
    }

    private float MinSubmergenceLevelToCrash
    {
        get
        {
            return minSubmergenceLevelToCrash;
        }

        set
        {
            minSubmergenceLevelToCrash = value;
        }
    }

    private float OverallSubmergenceLevel
    {
        get
        {
            return Owner.CurrentWaterPhysicsSystem.OverallSubmergenceLevel;
        }
    }

    private float MinSpeedToDisintegration
    {
        get
        {
            return minSpeedToDisintegration;
        }

        set
        {
            minSpeedToDisintegration = value;
        }
    }

    private ParticleSystem PlaneExplosionParticle
    {
        get
        {
            return planeExplosionParticle;
        }
    }

    private ParticleSystem PlaneWaterSplashParticle
    {
        get
        {
            return planeWaterSplashParticle;
        }
    }

    private float DestructionParticlesPlaybackSpeed
    {
        get
        {
            return destructionParticlesPlaybackSpeed;
        }
    }

    private int AirplaneLayerIndex
    {
        get
        {
            return airplaneLayerIndex;
        }
    }

    private int TerrainLayerIndex
    {
        get
        {
            return terrainLayerIndex;
        }
    }

    private float LastMpsAirplaneSpeed
    {
        get;
        set;
    }

    private float MaxTerrainHeightToDisableTerrainCollision
    {
        get
        {
            return maxTerrainHeightToDisableTerrainCollision;
        }
    }

    private float LastKnotsAirplaneSpeed
    {
        get;
        set;
    }

    /// <summary>
    /// Allows you to make a plane more durable if it has proper upgrades.
    /// </summary>
    public void IncreaseToughness(float wheelUpgrade, float bodyUpgrade, float wingUpgrade, float waterUpgrade, float maxSpeedUpgrade)
    {
        // The wheel limit is negative, so its upgrade is subtracted: -2000 with an upgrade of 500
        // becomes -2500, so the wheels survive a steeper descent. Every other limit grows by its
        // upgrade, and repeated calls add up.
        MinWheelCrashRateOfClimb -= wheelUpgrade;
        MinBodyCrashSpeed += bodyUpgrade;
        MinWingCrashSpeed += wingUpgrade;
        MinSubmergenceLevelToCrash += waterUpgrade;
        MinSpeedToDisintegration += maxSpeedUpgrade;
    }

    /// <summary>
    /// A NONE type does nothing, and an unhandled type only logs a warning.
    /// </summary>
    public void CheckCollisionWithTrigger(DestructionTrigger.Type type, GameObject triggeredObject)
    {
        switch (type)
        {
            case DestructionTrigger.Type.NONE:
                {
                    break;
                }

            case DestructionTrigger.Type.BODY:
                {
                    CollisionWithBody(triggeredObject);
                    break;
                }

            case DestructionTrigger.Type.WING:
                {
                    CollisionWithWings(triggeredObject);
                    break;
                }

            case DestructionTrigger.Type.WHEEL:
                {
                    CollisionWithWheel(triggeredObject);
                    break;
                }

            default:
                {
                    Debug.LogWarning("Brak obslugi typu w DestructionSystem.CheckCollisionWithTrigger");
                    break;
                }
        }
    }

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();

        // Water and overspeed checks stop once the owner reports a crash; the trigger handlers
        // have no such gate.
        if (!Owner.IsAirplaneCrashed)
        {
            CheckWaterCollision();
            CheckDisintegrationCausedBySpeed();
        }

        TryToIgnoreAirplaneCollisionWithTerrain();

        // Stored after all checks, so collision handlers and the position correction see the speed
        // of the previous frame.
        LastMpsAirplaneSpeed = SpeedInMps;
        LastKnotsAirplaneSpeed = SpeedInKnots;
    }

    protected override void Awake()
    {
        base.Awake();
        // Ignoring layer collisions is a global physics setting, so it is reset to colliding when
        // this system wakes.
        Physics.IgnoreLayerCollision(AirplaneLayerIndex, TerrainLayerIndex, false);
    }

    private void CheckWaterCollision()
    {
        if (OverallSubmergenceLevel >= MinSubmergenceLevelToCrash)
        {
            Debug.Log("WATER");
            WaterInteraction();
        }
    }

    private void CheckDisintegrationCausedBySpeed()
    {
        if (SpeedInKnots >= MinSpeedToDisintegration)
        {
            Debug.Log("TO FAST");
            DisintegrationInteraction();
        }
    }

    private void CollisionWithWings(GameObject triggeredObject)
    {
        // Wing and body hits are ignored while any part is submerged, which leaves water impacts
        // to CheckWaterCollision.
        if (OverallSubmergenceLevel != 0)
        {
            return;
        }

        // Either the current or the last-frame speed may pass the limit, which still catches an
        // impact that dropped the speed below it within the frame.
        if (SpeedInKnots >= MinWingCrashSpeed || LastKnotsAirplaneSpeed >= MinWingCrashSpeed)
        {
            Debug.Log("WING", triggeredObject);
            GroundInteraction();
        }
    }

    private void CollisionWithBody(GameObject triggeredObject)
    {
        if (OverallSubmergenceLevel != 0)
        {
            return;
        }

        if (SpeedInKnots >= MinBodyCrashSpeed || LastKnotsAirplaneSpeed >= MinBodyCrashSpeed)
        {
            Debug.Log("BODY", triggeredObject);
            GroundInteraction();
        }
    }

    private void CollisionWithWheel(GameObject triggeredObject)
    {
        // For wheels only the descent rate matters: with the default -2000, a descent of -2500
        // crashes and -1500 does not.
        if (RateOfClimb < MinWheelCrashRateOfClimb)
        {
            Debug.Log("WHEEL", triggeredObject);
            GroundInteraction();
        }
    }

    private void GroundInteraction()
    {
        // A kinematic rigidbody is no longer moved by physics, so the wreck stays where it is
        // repositioned.
        Owner.CachedRigidbody.isKinematic = true;
        CorrectAirplanePosition();
        SpawnParticleSystem(PlaneExplosionParticle);
        DestroyPlane();
    }

    private void WaterInteraction()
    {
        Owner.CachedRigidbody.isKinematic = true;
        Owner.CachedRigidbody.isKinematic = false;
        CorrectAirplanePosition();
        SpawnParticleSystem(PlaneWaterSplashParticle);
        DestroyPlane();
    }

    private void DisintegrationInteraction()
    {
        CorrectAirplanePosition();
        SpawnParticleSystem(PlaneExplosionParticle);
        DestroyPlane();
    }

    private void DestroyPlane()
    {
        Owner.DestroyPlaneSystemsOnCrash();
    }

    private void CorrectAirplanePosition()
    {
        // The value is a distance, twice what the plane covered in one frame at last frame's
        // speed. At 50 m/s with a 0.02 s frame, the plane moves 2 m back along its nose.
        var deltaTime = (LastMpsAirplaneSpeed * Time.deltaTime) * 2;
        var newPos = Owner.transform.position - (Owner.transform.forward * deltaTime);
        Owner.transform.position = newPos;
    }

    private void SpawnParticleSystem(ParticleSystem particleSystem)
    {
        if (particleSystem == null)
        {
            return;
        }

        // Created at the world origin, then parented to this object with zero local rotation and
        // position, so it plays where the system sits and follows it.
        var particleSystemToPlay = Instantiate(particleSystem.gameObject, Vector3.zero, Quaternion.identity).GetComponent<ParticleSystem>();
        particleSystemToPlay.transform.parent = transform;
        particleSystemToPlay.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
        particleSystemToPlay.transform.localPosition = Vector3.zero;

        // Simulating to time 0 with restart resets the copy before it plays, and the playback
        // speed scales how fast the effect runs.
        particleSystemToPlay.Simulate(0, true, true);
        particleSystemToPlay.playbackSpeed = DestructionParticlesPlaybackSpeed;
        particleSystemToPlay.Play(true);
    }

    private void TryToIgnoreAirplaneCollisionWithTerrain()
    {
        if (TerrainStreamer.Instance == null)
        {
            return;
        }

        var currentTerrain = TerrainStreamer.Instance.CurrentActiveTerrain;

        if (currentTerrain == null)
        {
            return;
        }

        // Terrain height under the plane comes from the streamer's active terrain. Above the limit
        // (0.2 by default) collisions stay on; at or below it, airplane and terrain layers stop
        // colliding. With no streamer or no active terrain, the setting is left unchanged.
        var terrainHeightOnPlanePos = currentTerrain.SampleHeight(Owner.transform.position);
        if (terrainHeightOnPlanePos > MaxTerrainHeightToDisableTerrainCollision)
        {
            Physics.IgnoreLayerCollision(AirplaneLayerIndex, TerrainLayerIndex, false);
        }
        else
        {
            Physics.IgnoreLayerCollision(AirplaneLayerIndex, TerrainLayerIndex, true);
        }
    }
}
