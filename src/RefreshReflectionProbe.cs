/*
 * Re-renders a reflection probe on a countdown timer, on each world-recenter event, and a set
 * number of frames after start, focus gain or unpause. Every render resets the countdown, so the
 * timer interval is measured from the most recent render of any kind.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(ReflectionProbe))]
public class RefreshReflectionProbe : PropertiesCache
{
	[SerializeField]
	private float timeToRenderProbe = 1f;

	private float TimeToRenderProbe => timeToRenderProbe;

	private float CurrentTimeToRenderProbe { get; set; }

	private ReflectionProbe CachedReflectionProbe { get; set; }

	protected override void Start()
	{
		base.Start();
		AttachToEvents();
		// Three renders at 10, 15 and 20 frames after start.
		StartCoroutine(RenderProbeAfterFrames(10));
		StartCoroutine(RenderProbeAfterFrames(15));
		StartCoroutine(RenderProbeAfterFrames(20));
	}

	protected override void Update()
	{
		base.Update();
		// The countdown starts at 0, so the first Update subtracts, goes below zero and renders
		// straight away.
		if (CurrentTimeToRenderProbe >= 0f)
		{
			CurrentTimeToRenderProbe -= Time.deltaTime;
			if (CurrentTimeToRenderProbe <= 0f)
			{
				RenderProbe(Vector3.zero);
			}
		}
	}

	protected override void Awake()
	{
		base.Awake();
		CachedReflectionProbe = GetComponent<ReflectionProbe>();
	}

	protected void OnApplicationFocus(bool state)
	{
		if (state)
		{
			StartCoroutine(RenderProbeAfterFrames(10));
		}
	}

	protected void OnApplicationPause(bool state)
	{
		if (!state)
		{
			StartCoroutine(RenderProbeAfterFrames(10));
		}
	}

	protected virtual void OnDestroy()
	{
		DetachFromEvents();
		StopAllCoroutines();
	}

	/// <summary>
	/// worldOffset is unused; the parameter lets the method subscribe directly to OnWorldRecenter.
	/// </summary>
	private void RenderProbe(Vector3 worldOffset)
	{
		CachedReflectionProbe.RenderProbe();
		CurrentTimeToRenderProbe = TimeToRenderProbe;
	}

	private void AttachToEvents()
	{
		GameplayActions.Instance.OnWorldRecenter += RenderProbe;
	}

	private void DetachFromEvents()
	{
		GameplayActions.Instance.OnWorldRecenter -= RenderProbe;
	}

	/// <summary>
	/// Waits the given number of frame ends, then renders once.
	/// </summary>
	private IEnumerator RenderProbeAfterFrames(int frmesToRenderProbe)
	{
		for (int i = 0; i < frmesToRenderProbe; i++)
		{
			yield return new WaitForEndOfFrame();
		}
		RenderProbe(Vector3.zero);
	}
}
