using UnityEngine;
using UnityEngine.UI;

public class AutopilotHeadingCompassView : View
{
	#region Constant and static variables

	#region Private	

	[SerializeField]
	private RectTransform planeIcon;

	[SerializeField]
	private RectTransform stick;

	[SerializeField]
	private string keyToCurrentHeadingText;

	[SerializeField]
	private Text headingText;

	#endregion

	#endregion

	#region Properties

	#region Private	

	/// <summary>
	/// Gets the plane icon.
	/// </summary>
	/// <value>
	/// The plane icon.
	/// </value>
	private RectTransform PlaneIcon
	{
		// Getter
		get
		{
			return planeIcon;
		}
	}

	/// <summary>
	/// Gets the player plane.
	/// </summary>
	/// <value>
	/// The player plane.
	/// </value>
	private AirplaneController PlayerPlane
	{
		// Getter
		get
		{
			return AirplanesMaster.Instance.PlayerAirplane;
		}
	}

	/// <summary>
	/// Gets the stick.
	/// </summary>
	/// <value>
	/// The stick.
	/// </value>
	private RectTransform Stick
	{
		// Getter
		get
		{
			return stick;
		}
	}

	/// <summary>
	/// Gets the key to current heading text.
	/// </summary>
	/// <value>
	/// The key to current heading text.
	/// </value>
	private string KeyToCurrentHeadingText
	{
		// Getter
		get
		{
			return keyToCurrentHeadingText;
		}
	}

	/// <summary>
	/// Gets the heading text.
	/// </summary>
	/// <value>
	/// The heading text.
	/// </value>
	private Text HeadingText
	{
		// Getter
		get
		{
			return headingText;
		}
	}

	/// <summary>
	/// Gets the minimum heading values.
	/// </summary>
	/// <value>
	/// The minimum heading values.
	/// </value>
	private float MinHeadingValues
	{
		// Getter
		get
		{
			return 1f;
		}
	}

	/// <summary>
	/// Gets the max heading values.
	/// </summary>
	/// <value>
	/// The max heading values.
	/// </value>
	private float MaxHeadingValues
	{
		// Getter
		get
		{
			return 360f;
		}
	}
	
	#endregion

	#endregion

	#region Methods

	/// <summary>
	/// Sets the new heading value.
	/// </summary>
	/// <param name="heading">The heading.</param>
	public void SetNewHeadingValue(int heading)
	{
		HeadingText.text = 
			LanguageManager.Instance.GetFinalTextForCurrentLanguage(KeyToCurrentHeadingText, GetRealHeadingValue(heading));
		
		Stick.rotation = Quaternion.Euler(0f, 0f, 360f - heading);
	}

	#region Mono methods
	
	protected override void Start ()
	{
		base.Start ();
	}
	
	protected override void Update ()
	{
		base.Update ();

		if (PlayerPlane == null)
			return;

		PlaneIcon.rotation = 
			Quaternion.Euler(0f, 0f, -PlayerPlane.CurrentFlyingSystem.CurrentHeadingInDegrees);
	}
	
	protected override void Awake ()
	{
		base.Awake ();
	}

	#endregion

	/// <summary>
	/// Gets the real heading value, compatible with airplane heading value
	/// </summary>
	/// <returns>The real heading value.</returns>
	/// <param name="heading">Heading.</param>
	private float GetRealHeadingValue(float heading)
	{
		if (heading < MinHeadingValues)
		{
			return heading + MaxHeadingValues;
		}

		return heading;
	}

	#endregion
}
