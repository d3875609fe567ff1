/*
 * A click briefly raises the AnimationSpeed of the required RotateObject toward swingMaxSpeed,
 * then eases it back to the speed Awake recorded. Both phases share currentAnimationChangeSpeed as
 * their SmoothDamp velocity, so the slowdown carries the momentum left over from the speed-up.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(RotateObject))]
public class UIIncreaseRotateSpeedOnClick : UIAnimationOnClickEventHandler
{
	//Settings
	[Header("Settings")]
	[SerializeField] float swingMaxSpeed= 5.0f;
	[SerializeField] float increaseSpeedTime= 0.5f;
	[SerializeField] float decreaseSpeedTime= 5.0f;

	float currentAnimationChangeSpeed;



	//Properties
	float SwingMaxSpeed					{get{ return swingMaxSpeed; }}
	float IncreaseSpeedTime				{get{ return increaseSpeedTime; }}
	float DecreaseSpeedTime				{get{ return decreaseSpeedTime; }}


	RotateObject ObjectRotationController		{get; set;}
	float OriginalMaxObjectSpeed				{get; set;}




	public override void HandleOnClickEvent()
	{
		StopAllCoroutines();
		// A repeated click stops both phases and restarts the rise from the current speed. The
		// return target stays the value recorded in Awake.
		StartCoroutine(IncreaseSpeed());
	}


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

		ObjectRotationController= GetComponent<RotateObject>();
		// This runs once, so the speed Awake reads is the value every later slowdown returns to.
		OriginalMaxObjectSpeed= ObjectRotationController.AnimationSpeed;
	}
	IEnumerator IncreaseSpeed()
	{
		while(true)
		{
			ObjectRotationController.AnimationSpeed= Mathf.SmoothDamp(ObjectRotationController.AnimationSpeed, SwingMaxSpeed, ref currentAnimationChangeSpeed, IncreaseSpeedTime);
			// The rise ends once the speed is within half a unit of SwingMaxSpeed. With the default 5 that
			// is from about 4.5 upward, and then DecreaseSpeed takes over.
			if(Mathf.Abs(ObjectRotationController.AnimationSpeed- SwingMaxSpeed)< 0.5f)
			{
				StartCoroutine(DecreaseSpeed());
				break;
			}
			yield return null;
		}
	}
	IEnumerator DecreaseSpeed()
	{
		while(true)
		{
			ObjectRotationController.AnimationSpeed= Mathf.SmoothDamp(ObjectRotationController.AnimationSpeed, OriginalMaxObjectSpeed, ref currentAnimationChangeSpeed, DecreaseSpeedTime);
			// The loop ends only when SmoothDamp returns the recorded original speed exactly.
			if(ObjectRotationController.AnimationSpeed== OriginalMaxObjectSpeed)
			{
				break;
			}
			yield return null;
		}
	}
}
