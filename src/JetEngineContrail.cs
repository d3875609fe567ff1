/*
 * Drives a contrail particle system from the player aircraft's height and one engine's RPM ratio
 * each frame. It also shifts live particles when the world is recentred. The particle lifetime is
 * the height curve's value times the thrust curve's value, and emission is on only while that
 * product is positive. Start subscribes to the recenter event and OnDestroy unsubscribes.
 */
using UnityEngine;

public class JetEngineContrail : PropertiesCache
{
    [SerializeField]
    [Header("References")]
    private Engine targetEngine;

    [SerializeField]
    [Space(10f)]
    private bool useRelativeHeight;

    [SerializeField]
    [Header("Settings")]
    private AnimationCurve contrailLifeTimeToHeightCurve = AnimationCurve.Linear( 5000f, 0f, 10000f,  5f);

    [SerializeField]
    private AnimationCurve contrailLifeTimeToThrustCurve = AnimationCurve.Linear(   0f, 0f, 1f, 1f);

    private Engine TargetEngine => targetEngine;

    private AnimationCurve ContrailLifeTimeToHeightCurve => contrailLifeTimeToHeightCurve;

    private AnimationCurve ContrailLifeTimeToThrustCurve => contrailLifeTimeToThrustCurve;

    private AirplaneController CurrentAirplane => AirplanesMaster.Instance.PlayerAirplane;

    private float CurrentAirplaneHeight
    {
        get
        {
            if (CurrentAirplane == null)
            {
                return 0f;
            }
            return CurrentAirplane.CurrentFlyingSystem.AltitudeInFeets;
        }
    }

    private float CurrentRelativeAirplaneHeight
    {
        get
        {
            if (CurrentAirplane == null)
            {
                return 0f;
            }
            return CurrentAirplane.CurrentFlyingSystem.RelativeHeightInFeets;
        }
    }

    private float CurrentAirplaneThrust
    {
        get
        {
            if (TargetEngine == null)
            {
                return 0f;
            }
            // Gives 0 to 1 while CurrentRPM stays within MaxRPM, matching the default thrust
            // curve's key range.
            return TargetEngine.CurrentRPM / TargetEngine.MaxRPM;
        }
    }

    private bool UseRelativeHeight => useRelativeHeight;

    private ParticleSystem ContrailParticleSystem { get; set; }

    protected override void Start()
    {
        base.Start();
        GameplayActions.Instance.OnWorldRecenter += OnWorldRecenterListener;
    }

    protected override void Update()
    {
        base.Update();
        ControlContrailVisibility();
    }

    protected override void Awake()
    {
        base.Awake();
        ContrailParticleSystem = GetComponent<ParticleSystem>();
    }

    protected virtual void OnDestroy()
    {
        GameplayActions.Instance.OnWorldRecenter -= OnWorldRecenterListener;
    }

    private void ControlContrailVisibility()
    {
        // In absolute mode the curve is evaluated at the aircraft altitude minus the stratus
        // layer's y.
        float y = SilverLining.Instance.stratusPosition.y;
        // Relative mode uses the flying system's relative height and ignores the stratus layer.
        float heightLifetime = UseRelativeHeight ? ContrailLifeTimeToHeightCurve.Evaluate(CurrentRelativeAirplaneHeight) : ContrailLifeTimeToHeightCurve.Evaluate(CurrentAirplaneHeight - y);
        float thrustFactor = ContrailLifeTimeToThrustCurve.Evaluate(CurrentAirplaneThrust);
        float lifetime = heightLifetime * thrustFactor;
        // Affects newly emitted particles; particles already alive keep their lifetime.
        ContrailParticleSystem.startLifetime = lifetime;
        SetParticleSystemEmission(ContrailParticleSystem, lifetime > 0f);
    }

    private void OnWorldRecenterListener(Vector3 direction)
    {
        // Emission is paused while particles move, and the next Update turns it back on if the
        // lifetime is still positive.
        SetParticleSystemEmission(ContrailParticleSystem, enabled: false);
        // The buffer is sized to maxParticles, and GetParticles returns how many were actually
        // copied, so only that many are moved and written back.
        ParticleSystem.Particle[] particleBuffer = new ParticleSystem.Particle[ContrailParticleSystem.maxParticles];
        int particleCount = ContrailParticleSystem.GetParticles(particleBuffer);
        for (int i = 0; i < particleCount; i++)
        {
            // Each particle moves by the recenter offset, so the trail keeps its place in the
            // shifted world.
            particleBuffer[i].position += direction;
        }
        ContrailParticleSystem.SetParticles(particleBuffer, particleCount);
    }

    private void SetParticleSystemEmission(ParticleSystem particleSystem, bool enabled)
    {
        ParticleSystem.EmissionModule emissionModule = particleSystem.emission;
        emissionModule.enabled = enabled;
    }
}
