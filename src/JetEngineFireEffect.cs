using System.Collections.Generic;
using UnityEngine;

public class JetEngineFireEffect : PropertiesCache
{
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
		if (!(TargetEngine == null))
		{
			float num = TargetEngine.CurrentRPM / TargetEngine.MaxRPM;
			if (!TargetEngine.IsWorking)
			{
				num = 0f;
			}
			foreach (JetFireParticlesSetup fireEffectParticle in FireEffectParticles)
			{
				float num2 = fireEffectParticle.MaxParticlesSize * MinParticlesSize;
				float num3 = fireEffectParticle.MaxParticlesLifetime * MinParticlesLifetime;
				float num4 = Mathf.Abs(fireEffectParticle.MaxParticlesSize - num2);
				float num5 = Mathf.Abs(fireEffectParticle.MaxParticlesLifetime - num3);
				fireEffectParticle.EffectParticles.startSize = fireEffectParticle.MaxParticlesSize - num4 * (1f - num);
				fireEffectParticle.EffectParticles.startLifetime = fireEffectParticle.MaxParticlesLifetime - num5 * (1f - num);
			}
		}
	}

	private void Initialize()
	{
		TargetEngine = GetComponent<Engine>();
		FireEffectParticles = new List<JetFireParticlesSetup>();
		FireEffectParticles.Add(new JetFireParticlesSetup(EngineParticlesRoot));
		foreach (Transform item in EngineParticlesRoot.transform)
		{
			FireEffectParticles.Add(new JetFireParticlesSetup(item.GetComponent<ParticleSystem>()));
		}
	}
}
