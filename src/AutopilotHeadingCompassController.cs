using UnityEngine;

public class AutopilotHeadingCompassController : Controller
{
	#region Properties

	/// <summary>
	/// Gets the current heading value.
	/// </summary>
	/// <value>
	/// The current heading value.
	/// </value>
	public int CurrentHeadingValue
	{
		get
		{
			return (int) ((AutopilotHeadingCompassModel) CurrentModel).StickRotationZ;
		}
	}

	#endregion

	#region Methods

	protected override void Start ()
	{
		base.Start();

		((AutopilotHeadingCompassView) CurrentView).SetNewHeadingValue(CurrentHeadingValue);
	}

	protected override void Update ()
	{
		base.Update();
	}

	protected override void Awake ()
	{
		base.Awake();
	}

	/// <summary>
	/// Sets the new value.
	/// </summary>
	public void SetNewValue()
	{
		((AutopilotHeadingCompassModel) CurrentModel).CalculateNewRotationValue();
	}

	#endregion
}
