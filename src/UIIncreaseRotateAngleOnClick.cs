/*
 * A click briefly raises the WobbleMaxAngle of the RotateObject on the same object toward
 * swingMaxAngle, then eases it back to the value Awake recorded. The increase and decrease
 * coroutines share currentAngleChangeSpeed as their SmoothDamp velocity, so the decrease starts
 * with the momentum left over from the increase.
 */
using UnityEngine;
using System.Collections;

public class UIIncreaseRotateAngleOnClick : UIAnimationOnClickEventHandler
{
	//Settings
	[Header("Settings")]
	[SerializeField] float swingMaxAngle= 5.0f;
	[SerializeField] float increaseSwingTime= 0.5f;
	[SerializeField] float decreaseSwingTime= 5.0f;

	float currentAngleChangeSpeed;



	//Properties
	float SwingMaxAngle					{get{ return swingMaxAngle; }}
	float IncreaseSwingTime				{get{ return increaseSwingTime; }}
	float DecreaseSwingTime				{get{ return decreaseSwingTime; }}

	RotateObject ObjectRotationController			{get; set;}
	float OriginalMaxObjectAngle				{get; set;}




	public override void HandleOnClickEvent()
	{
		// A repeated click restarts the rise from the current angle. The return target is still
		// the value recorded in Awake.
		StopAllCoroutines();
		StartCoroutine(IncreaseSwing());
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
		// This runs once, so later changes to the angle by other code are not treated as the
		// original.
		OriginalMaxObjectAngle= ObjectRotationController.WobbleMaxAngle;
	}
	IEnumerator IncreaseSwing()
	{
		while(true)
		{
			ObjectRotationController.WobbleMaxAngle= Mathf.SmoothDamp(ObjectRotationController.WobbleMaxAngle, SwingMaxAngle, ref currentAngleChangeSpeed, IncreaseSwingTime);
			// The rise stops once the angle is within half a degree of SwingMaxAngle. With the default 5 that
			// happens from about 4.5 upward, and then the decrease is chained.
			if(Mathf.Abs(ObjectRotationController.WobbleMaxAngle- SwingMaxAngle)<= 0.5f)
			{
				StartCoroutine(DecreaseSwing());
				break;
			}
			yield return null;
		}
	}
	IEnumerator DecreaseSwing()
	{
		while(true)
		{
			ObjectRotationController.WobbleMaxAngle= Mathf.SmoothDamp(ObjectRotationController.WobbleMaxAngle, OriginalMaxObjectAngle, ref currentAngleChangeSpeed, DecreaseSwingTime);
			// The loop keeps easing every frame until SmoothDamp returns exactly the recorded
			// original angle.
			if(ObjectRotationController.WobbleMaxAngle== OriginalMaxObjectAngle)
			{
				break;
			}
			yield return null;
		}
	}
}
