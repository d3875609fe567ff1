/*
 * Scales the brightness of the cached Light and of any LensFlare on the same object by one shared
 * multiplier. Start records the base brightness of each target. In every mode except custom,
 * Update starts a new blink every 1/blinkFrequency seconds, and ControlBlinking sets the
 * multiplier directly or starts a coroutine that writes it over the following frames. In custom
 * mode a curve sets the multiplier on every frame instead. UpdateLights then multiplies the stored
 * base values, so the brightness never builds up from frame to frame.
 */
using UnityEngine;
using System.Collections;

public class BlinkingLight : PropertiesCache
{
	public enum BlinkModes
	{
		STROBE= 0,
		SQUARE,
		FADE_OUT,
		FADE_IN_OUT,
		CUSTOM,
	}


	//Settings
	[Tooltip("Tryb migania")]
	[SerializeField] BlinkModes blinkMode;


	[Tooltip("Kontroluje szybkosc migania swiatla, jezeli tryb jest /Custom/ to kontroluje szybkosc animacji")]

	[Header("=== Settings ===")]
	[SerializeField] float blinkFrequency= 1.0f;

	[Header("=== Strobe mode settings ===")]
	[Tooltip("Jak dlugo ma sie swiecic swiatlo w trybie stroboskopu")]
	[SerializeField] float strobeBlinkLifetime= 0.01f;




	[Header("=== Custom mode settings ===")]
	[SerializeField] AnimationCurve customAnimationCurve= AnimationCurve.Linear(0,1, 1,1);





	//Properties
	float BlinkFrequency							{get{ return blinkFrequency; }}
	BlinkModes BlinkMode							{get{ return blinkMode; }}
	float StrobeBlinkLifetime						{get{ return strobeBlinkLifetime; }}
	AnimationCurve CustomAnimationCurve				{get{ return customAnimationCurve; }}
	float CurrentBrightnessMultiplier				{get; set;}
	LensFlare TargetFlare							{get; set;}

	float BaseFlareBrightness						{get; set;}
	float BaseLightBrightness						{get; set;}

	float NextBlinkTime								{get; set;}
	float CurrentBlinkDelay							{get; set;}



	protected override void Start()
	{
		base.Start();

		TargetFlare= GetComponent<LensFlare>() as LensFlare;
		if(TargetFlare!= null)
		{
			BaseFlareBrightness= TargetFlare.brightness;
		}

		if(CachedLight!= null)
		{
			BaseLightBrightness= CachedLight.intensity;
		}
	}


	protected override void Update()
	{
		base.Update();


		// NextBlinkTime starts at 0, so the first blink fires on the first frame. With
		// blinkFrequency 2 the delay is 0.5 s. A frequency of 0 gives an infinite delay, so no
		// later blink fires.
		if(Time.time> NextBlinkTime && BlinkMode!= BlinkModes.CUSTOM)
		{
			CurrentBlinkDelay= 1.0f/ BlinkFrequency;
			NextBlinkTime= Time.time+ CurrentBlinkDelay;

			ControlBlinking();
		}


		ControlCustomLightAnimation();
		UpdateLights();
	}



	protected override void Awake()
	{
		base.Awake();
	}


	void UpdateLights()
	{
		if(TargetFlare!= null)
		{
			TargetFlare.brightness= BaseFlareBrightness* CurrentBrightnessMultiplier;
		}

		if(CachedLight!= null)
		{
			CachedLight.intensity= BaseLightBrightness* CurrentBrightnessMultiplier;
		}
	}




	void ControlBlinking()
	{
		// A fade coroutine that is still running would keep writing the multiplier alongside the
		// new pattern, so it is stopped first.
		StopAllCoroutines();

		switch (BlinkMode)
		{
		case BlinkModes.STROBE:
			StartCoroutine(BlinkOnce());
			break;

		case BlinkModes.SQUARE:
			// Each tick flips the light between 0 and 1, so one full on-off cycle takes two
			// delays.
			CurrentBrightnessMultiplier= CurrentBrightnessMultiplier!= 0.0f ? 0 : 1;
			break;

		case BlinkModes.FADE_OUT:
			StartCoroutine("BlinkOnceWithFadeOut");
			break;

		case BlinkModes.FADE_IN_OUT:
			StartCoroutine("SmoothBlink");
			break;

		case BlinkModes.CUSTOM:
			break;

		default:
			break;
		}
	}
	/// <summary>
	/// Time is measured unscaled, so the time scale does not change the flash length. The loop body
	/// runs at least once, so with a lifetime of 0.01 s at 60 fps the light stays lit for about one
	/// frame and then stays dark until the next tick.
	/// </summary>
	IEnumerator BlinkOnce()
	{
		float lifetimeTimer= StrobeBlinkLifetime;
		CurrentBrightnessMultiplier= 1.0f;

		while(lifetimeTimer> 0.0f)
		{
			lifetimeTimer-= Time.unscaledDeltaTime;
			yield return null;
		}

		CurrentBrightnessMultiplier= 0.0f;
	}
	IEnumerator BlinkOnceWithFadeOut()
	{
		CurrentBrightnessMultiplier= 1.0f;

		while(CurrentBrightnessMultiplier> 0.0f)
		{
			// This is the fraction of the delay still left. With a delay of 0.5 s and 0.125 s gone
			// it gives 0.75, falling to 0 at the next tick.
			CurrentBrightnessMultiplier= (NextBlinkTime- Time.time)/ CurrentBlinkDelay;
			yield return null;
		}
	}
	IEnumerator SmoothBlink()
	{
		CurrentBrightnessMultiplier= 0.0f;
		float halfBlinkTime= CurrentBlinkDelay* 0.5f;

		while(NextBlinkTime- Time.time> 0.0f)
		{
			// This forms a V over the delay. With a delay of 1 s the light is at 1 when 1 s
			// remains, 0.5 when 0.75 s remains, 0 at the midpoint, and back to 1 at the end.
			CurrentBrightnessMultiplier= Mathf.Abs((NextBlinkTime- Time.time)- halfBlinkTime)/ halfBlinkTime;
			yield return null;
		}
	}


	void ControlCustomLightAnimation()
	{
		if(BlinkMode!= BlinkModes.CUSTOM)
		{
			return;
		}

		// BlinkFrequency sets how fast the curve plays back. The curve's wrap mode decides what
		// happens past its last key, and the default flat curve keeps full brightness.
		CurrentBrightnessMultiplier= CustomAnimationCurve.Evaluate(Time.time* BlinkFrequency);
	}
}
