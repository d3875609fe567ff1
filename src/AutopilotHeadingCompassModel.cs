using UnityEngine;
using System.Collections.Generic;

public class AutopilotHeadingCompassModel : Model
{
	#region Constant and static variables

	#region Private	

	[SerializeField]
	private List<RectTransform> elementsToCheckTouchPosition;

	[SerializeField]
	private RectTransform centerOfCompass;

	#endregion

	#endregion

	#region Properties

	#region Public	

	/// <summary>
	/// Gets the value of the stick rotation z.
	/// </summary>
	/// <value>
	/// The stick rotation z.
	/// </value>
	public float StickRotationZ { get; private set; }

	#endregion

	#region Private

	/// <summary>
	/// Gets the elements to check touch position.
	/// </summary>
	/// <value>
	/// The elements to check touch position.
	/// </value>
	private List<RectTransform> ElementsToCheckTouchPosition
	{
		// Getter
		get
		{
			return elementsToCheckTouchPosition;
		}
	}
	
	/// <summary>
	/// Gets the center of compass.
	/// </summary>
	/// <value>
	/// The center of compass.
	/// </value>
	private RectTransform CenterOfCompass
	{
		// Getter
		get
		{
			return centerOfCompass;
		}
	}

	/// <summary>
	/// Gets or sets the actual finger identifier.
	/// </summary>
	/// <value>
	/// The actual finger identifier.
	/// </value>
	private int ActualFingerID { get; set; }
	
	#endregion 

	#endregion

	#region Methods

	#region Rotation

	/// <summary>
	/// Calculates the new rotation value.
	/// </summary>
	public void CalculateNewRotationValue ()
	{
		Vector2 touchPosition = Vector2.zero;

		if (!Application.isMobilePlatform || Application.isEditor)
		{
			touchPosition = Input.mousePosition;
		}
		else
		{
			int actualFingerID = ActualFingerID;

			bool isTouched = TouchInputFunction.TouchElement(ref touchPosition,
			                                                 ref actualFingerID,
			                                                 CachedCamera,
			                                                 ElementsToCheckTouchPosition);

			ActualFingerID = actualFingerID;

			if (!isTouched)
			{
				return;
			}
		}

		Vector2 localPoint = Vector2.zero;

		RectTransformUtility.ScreenPointToLocalPointInRectangle(CenterOfCompass,
		                                                        touchPosition,
		                                                        CachedCamera,
		                                                        out localPoint);
		
		StickRotationZ = Vector2.Angle(Vector2.up, localPoint);
		
		if (localPoint.x < 0.0f)
			StickRotationZ = 360.0f - StickRotationZ;

		((AutopilotHeadingCompassView) CurrentView).SetNewHeadingValue((int) StickRotationZ);
	}
	
	#endregion
	
	#region Mono methods
	
	protected override void Start ()
	{
		base.Start ();
	}
	
	protected override void Update ()
	{
		base.Update ();
	}
	
	protected override void Awake ()
	{
		base.Awake ();
	}

	#endregion

	#endregion
}
