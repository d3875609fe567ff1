/*
 * Stops this object's particle system, and its children, once a delay requested through Extinguish
 * has counted down in Update, then reports the fire as extinguished.
 */
using UnityEngine;

[RequireComponent(typeof(ParticleSystem))]
public class GroundFireEffect : PropertiesCache
{
	public bool IsExtinguish { get; private set; }

	private float ExtinguishDelay { get; set; }

	private bool CanExtinguish { get; set; }

	private ParticleSystem CurrentParticleSystem { get; set; }

	/// <summary>
	/// Only the first call takes effect; later delays are ignored.
	/// </summary>
	public void Extinguish(float delay)
	{
		if (!CanExtinguish)
		{
			ExtinguishDelay = delay;
			CanExtinguish = true;
		}
	}

	protected override void Start()
	{
		base.Start();
	}

	protected override void Update()
	{
		base.Update();
		if (!CanExtinguish)
		{
			return;
		}
		ExtinguishDelay -= Time.deltaTime;
		// CanExtinguish is never cleared, so after the delay runs out this branch repeats every
		// frame.
		if (ExtinguishDelay <= 0f)
		{
			CurrentParticleSystem.Stop(true);
			IsExtinguish = true;
		}
	}

	protected override void Awake()
	{
		base.Awake();
		CurrentParticleSystem = GetComponent<ParticleSystem>();
	}
}
