/*
 * Plays a named state on an Animator, on a legacy Animation, or on both with the same name, after
 * Delay seconds. The start mode chooses whether Awake, Start or OnEnable schedules the call. Awake
 * fills any unset reference from the same object, and PlayAnimation skips a target that is still
 * missing.
 */
using UnityEngine;

public class PlayUnityAnimation : PropertiesCache
{
	public enum StartMode
	{
		ON_AWAKE= 0,
		ON_START,
		ON_ENABLE,
	}


	//Settings
	[Header("References")]
	[SerializeField] Animator targetAnimation;
	[SerializeField] Animation targetOldAnimation;

	[Header("Settings")]
	[SerializeField] StartMode animationStartMode;
	[SerializeField] string stateNameToPlay;
	[SerializeField] float delay;



	//Properties
	StartMode AnimationStartMode		{get{ return animationStartMode; }}
	string StateNameToPlay				{get{ return stateNameToPlay; }}
	float Delay							{get{ return delay; }}

	Animator TargetAnimation			{get{ return targetAnimation; } set{ targetAnimation= value; }}
	Animation TargetOldAnimation		{get{ return targetOldAnimation; } set{ targetOldAnimation= value; }}



	/// <summary>
	/// OnEnable runs on every enable, so ON_ENABLE replays on each re-enable, and each enable
	/// schedules its own delayed call. On the first enable it runs after Awake, so the references
	/// are already filled.
	/// </summary>
	protected void OnEnable()
	{
		if(AnimationStartMode== StartMode.ON_ENABLE)
		{
			Invoke("PlayAnimation", Delay);
		}
	}


	protected override void Start()
	{
		base.Start();

		if(AnimationStartMode== StartMode.ON_START)
		{
			Invoke("PlayAnimation", Delay);
		}

	}


	protected override void Update()
	{
		base.Update();
	}


	protected override void Awake()
	{
		base.Awake();

		if(TargetAnimation== null)
		{
			TargetAnimation= GetComponent<Animator>() as Animator;
		}

		if(TargetOldAnimation== null)
		{
			TargetOldAnimation= GetComponent<Animation>() as Animation;
		}

		if(AnimationStartMode== StartMode.ON_AWAKE)
		{
			Invoke("PlayAnimation", Delay);
		}
	}


	/// <summary>
	/// Invoke calls this method by its name as a string, so renaming it breaks all three scheduled
	/// calls without a compile error.
	/// </summary>
	void PlayAnimation()
	{
		if(TargetAnimation!= null)
		{
			TargetAnimation.Play(StateNameToPlay);
		}

		if(TargetOldAnimation!= null)
		{
			TargetOldAnimation.Play(StateNameToPlay);
		}
	}
}
