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
            if (!(CurrentAirplane != null))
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
            if (!(CurrentAirplane != null))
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
            if (!(TargetEngine != null))
            {
                return 0f;
            }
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
        float y = SilverLining.Instance.stratusPosition.y;
        float num = ((!UseRelativeHeight) ? ContrailLifeTimeToHeightCurve.Evaluate(CurrentAirplaneHeight - y) : ContrailLifeTimeToHeightCurve.Evaluate(CurrentRelativeAirplaneHeight));
        float num2 = ContrailLifeTimeToThrustCurve.Evaluate(CurrentAirplaneThrust);
        float num3 = num * num2;
        ContrailParticleSystem.startLifetime = num3;
        SetParticleSystemEmission(ContrailParticleSystem, num3 > 0f);
    }

    private void OnWorldRecenterListener(Vector3 direction)
    {
        SetParticleSystemEmission(ContrailParticleSystem, emission: false);
        ParticleSystem.Particle[] array = new ParticleSystem.Particle[ContrailParticleSystem.maxParticles];
        int particles = ContrailParticleSystem.GetParticles(array);
        for (int i = 0; i < particles; i++)
        {
            array[i].position += direction;
        }
        ContrailParticleSystem.SetParticles(array, particles);
    }

    private void SetParticleSystemEmission(ParticleSystem particles, bool emission)
    {
        ParticleSystem.EmissionModule emission2 = particles.emission;
        emission2.enabled = emission;
    }
}
