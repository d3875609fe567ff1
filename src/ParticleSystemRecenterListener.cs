/*
 * Shifts every live particle of the attached ParticleSystem by the recenter offset instead of
 * moving the transform, pausing emission while particles are read and written back, then restoring
 * its previous state.
 */
using UnityEngine;

public class ParticleSystemRecenterListener : WorldRecenterListener
{
	#region PROPERTIES
	private ParticleSystem TargetParticleSystem { get; set; }
	#endregion

	#region UNITY_CALLS
	protected override void Start()
	{
		base.Start();
	}

	protected override void Update()
	{
		base.Update();
	}

	protected override void Awake()
	{
		base.Awake();
		TargetParticleSystem = GetComponent<ParticleSystem>();
	}
	#endregion

	protected override void OnWorldRecenterListener(Vector3 direction)
	{
		bool wasEmitting = TargetParticleSystem.emission.enabled;
		SetParticleSystemEmission(TargetParticleSystem, false);
		// Buffer sized to the system's maximum so GetParticles can return every live particle;
		// only the first count entries are filled.
		ParticleSystem.Particle[] p = new ParticleSystem.Particle[TargetParticleSystem.maxParticles];
		int count = TargetParticleSystem.GetParticles(p);
		for (int i = 0; i < count; i++)
		{
			p[i].position = p[i].position + direction;
		}
		// Writes back exactly the count particles read, so only their positions change.
		TargetParticleSystem.SetParticles(p, count);
		SetParticleSystemEmission(TargetParticleSystem, wasEmitting);
	}

	// enables or disables emission of the particle system
	private void SetParticleSystemEmission(ParticleSystem particles, bool emission)
	{
		ParticleSystem.EmissionModule emissionModule = particles.emission;
		emissionModule.enabled = emission;
	}
}
