using UnityEngine;

public class AutopilotPanelController : Controller
{
	#region Methods

	/// <summary>
	/// Shows the autopilot options.
	/// </summary>
	public void ShowAutopilotOptions()
	{
		((AutopilotPanelView) CurrentView).ShowAutopilotOptions();
	}

	/// <summary>
	/// Hides the autopilot options.
	/// </summary>
	public void HideAutopilotOptions()
	{
		((AutopilotPanelView) CurrentView).HideAutopilotOptions();
	}

	/// <summary>
	/// Shows the target value.
	/// </summary>
	public void ShowTargetValue()
	{
		((AutopilotPanelView) CurrentView).ShowTargetValue();
	}

	/// <summary>
	/// Hides the target value.
	/// </summary>
	public void HideTargetValue()
	{
		((AutopilotPanelView) CurrentView).HideTargetValue();
	}

	/// <summary>
	/// Turns the on green light.
	/// </summary>
	public void TurnOnGreenLight()
	{
		((AutopilotPanelView) CurrentView).TurnOnGreenLight();
	}

	/// <summary>
	/// Turns the on red light.
	/// </summary>
	public void TurnOnRedLight()
	{
		((AutopilotPanelView) CurrentView).TurnOnRedLight();
	}

	/// <summary>
	/// Sets the current slider label value.
	/// </summary>
	/// <param name="value">Value.</param>
	public void SetCurrentSliderLabelValue(string value)
	{
		((AutopilotPanelView) CurrentView).SetCurrentSliderLabelValue(value);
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
	}

	#endregion
}
