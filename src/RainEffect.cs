/*
 * Keeps a rain emitter parented to the main camera at a fixed offset with world-aligned rotation,
 * and scales its emission rate with the camera's height. Update reparents the emitter whenever
 * Camera.main changes. A repeating invoke at RefreshRate per second kills particles that have
 * fallen behind the camera.
 */
using UnityEngine;

public class RainEffect : PropertiesCache
{
    [SerializeField]
    private float refreshRate = 5f;

    [SerializeField]
    private Vector3 particleEmitterOffset = new Vector3(0f, 20f, 40f);

    /// <summary>
    /// Full emission at 5000 ft and none at 9000 ft. For example, 7000 ft gives half the starting
    /// rate.
    /// </summary>
    [SerializeField]
    private AnimationCurve emissionToHeightCurve = AnimationCurve.Linear(5000f, 1f, 9000f, 0f);

    private float RefreshRate => refreshRate;

    private Vector3 ParticleEmitterOffset => particleEmitterOffset;

    private AnimationCurve EmissionToHeightCurve => emissionToHeightCurve;

    private float CurrentHeightInFeet => Conversions.ConvertMetersToFeets(TargetCamera.transform.position.y);

    private ParticleSystem TargetParticleSystem { get; set; }

    private Camera TargetCamera { get; set; }

    private float StartEmissionRate { get; set; }

    protected override void Start()
    {
        base.Start();
        // The default rate of 5 gives an interval of 0.2 s. The method is called by name, so
        // renaming it stops the calls without a compile error.
        InvokeRepeating("UpdateParticlesPositions", 0f, 1f / RefreshRate);
    }

    protected override void Update()
    {
        base.Update();
        TargetCamera = Camera.main;
        if (TargetCamera != null)
        {
            UpdateEmissionRateToHeight();
        }
        if (TargetCamera != null && base.transform.parent != TargetCamera.transform)
        {
            base.transform.SetParent(TargetCamera.transform);
            // The offset is applied only when reparenting, not on every frame.
            base.transform.localPosition = ParticleEmitterOffset;
        }
        // Resets the world rotation every frame, so the emitter ignores the camera's tilt.
        base.transform.rotation = Quaternion.identity;
    }

    protected override void Awake()
    {
        base.Awake();
        TargetParticleSystem = GetComponent<ParticleSystem>();
        // The base rate is captured once, so the curve scales from it instead of compounding each
        // frame.
        StartEmissionRate = TargetParticleSystem.emissionRate;
    }

    private void UpdateParticlesPositions()
    {
        if (TargetCamera == null)
        {
            return;
        }
        ParticleSystem.Particle[] array = new ParticleSystem.Particle[TargetParticleSystem.particleCount];
        TargetParticleSystem.GetParticles(array);
        for (int i = 0; i < array.Length; i++)
        {
            // The position is taken in the camera's local space, where a negative z is behind it.
            float z = base.transform.parent.InverseTransformPoint(array[i].position).z;
            if (z < 0f)
            {
                // Zero remaining lifetime makes the particle system remove the particle.
                array[i].remainingLifetime = 0f;
            }
        }
        TargetParticleSystem.SetParticles(array, array.Length);
    }

    private void UpdateEmissionRateToHeight()
    {
        TargetParticleSystem.emissionRate = StartEmissionRate * EmissionToHeightCurve.Evaluate(CurrentHeightInFeet);
    }
}
