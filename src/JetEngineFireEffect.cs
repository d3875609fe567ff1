/*
 * Scales the start size and start lifetime of an engine's flame particle systems with the engine's
 * RPM ratio. Awake collects the root system and each direct child system, recording their starting
 * size and lifetime as maxima. Update then places each value between a minimum fraction of its
 * maximum and the maximum itself. A non-working engine counts as zero RPM, which gives the minimum
 * values.
 */
using System.Collections.Generic;
using UnityEngine;

public class JetEngineFireEffect : PropertiesCache
{
	/// <summary>
	/// Snapshots a system's starting size and lifetime at construction, so it must be built before
	/// Update starts changing them.
	/// </summary>
	public class JetFireParticlesSetup
	{
		[SerializeField]
		private ParticleSystem effectParticles;

		public ParticleSystem EffectParticles { get; set; }

		public float MaxParticlesSize { get; set; }

		public float MaxParticlesLifetime { get; set; }

		public JetFireParticlesSetup(ParticleSystem particles)
		{
			EffectParticles = particles;
			MaxParticlesSize = EffectParticles.startSize;
			MaxParticlesLifetime = EffectParticles.startLifetime;
		}
	}

	[SerializeField]
	[Header("References")]
	private ParticleSystem engineParticlesRoot;

	[SerializeField]
	[Header("Settings - values are in percentages")]
	[Range(0f, 1f)]
	private float minParticlesSize = 0.1f;

	[SerializeField]
	[Range(0f, 1f)]
	private float minParticlesLifetime = 0.05f;

	private ParticleSystem EngineParticlesRoot => engineParticlesRoot;

	private List<JetFireParticlesSetup> FireEffectParticles { get; set; }

	private float MinParticlesSize => minParticlesSize;

	private float MinParticlesLifetime => minParticlesLifetime;

	private Engine TargetEngine { get; set; }

	protected override void Start()
	{
		base.Start();
	}

	protected override void Update()
	{
		base.Update();
		UpdateFireEffect();
	}

	protected override void Awake()
	{
		base.Awake();
		Initialize();
	}

	private void UpdateFireEffect()
	{
		if (TargetEngine != null)
		{
			float rpmRatio = TargetEngine.CurrentRPM / TargetEngine.MaxRPM;
			// A stopped engine shrinks the flames to their minimum even if RPM is still reported.
			if (!TargetEngine.IsWorking)
			{
				rpmRatio = 0f;
			}
			foreach (JetFireParticlesSetup fireEffectParticle in FireEffectParticles)
			{
				// With a maximum size of 2 and fraction 0.1, the minimum is 0.2 and the range is
				// 1.8.
				float minSize = fireEffectParticle.MaxParticlesSize * MinParticlesSize;
				float minLifetime = fireEffectParticle.MaxParticlesLifetime * MinParticlesLifetime;
				float sizeRange = Mathf.Abs(fireEffectParticle.MaxParticlesSize - minSize);
				float lifetimeRange = Mathf.Abs(fireEffectParticle.MaxParticlesLifetime - minLifetime);
				// With those numbers, ratio 0.5 gives 2 - 1.8*0.5 = 1.1. Ratio 0 gives 0.2 and
				// ratio 1 gives 2.
				fireEffectParticle.EffectParticles.startSize = fireEffectParticle.MaxParticlesSize - sizeRange * (1f - rpmRatio);
				fireEffectParticle.EffectParticles.startLifetime = fireEffectParticle.MaxParticlesLifetime - lifetimeRange * (1f - rpmRatio);
			}
		}
	}

	private void Initialize()
	{
		// The Engine must be on the same GameObject; without one, Update changes nothing.
		TargetEngine = GetComponent<Engine>();
		FireEffectParticles = new List<JetFireParticlesSetup>();
		FireEffectParticles.Add(new JetFireParticlesSetup(EngineParticlesRoot));
		// Enumerating a Transform yields only its direct children, and each child is expected to
		// carry a ParticleSystem.
		foreach (Transform item in EngineParticlesRoot.transform)
		{
			FireEffectParticles.Add(new JetFireParticlesSetup(item.GetComponent<ParticleSystem>()));
		}
	}
}
