/*
 * Gives other code one scene-wide instance that drives the fuel display. It forwards the bonus
 * countdown, the progress bar, the no-connection notice and the animated fuel gain to
 * FuelAmountGUIView, and sends the add-fuel pop-up request to FuelAmountGUIModel. Instance is null
 * before Awake and again after OnDestroy.
 */
using UnityEngine;

public class FuelAmountGUIController : Controller
{
	#region Static fields and properties
	public static FuelAmountGUIController Instance
	{
		get;
		private set;
	}
	#endregion
	
	#region Public methods
	/// <summary>
	/// The value is the amount by which the shown fuel lags behind the stored total, and the view
	/// then counts it back up over time.
	/// </summary>
	public void SetFuelValueToDecrease(float value)
	{
		(CurrentView as FuelAmountGUIView).SetFuelValueToDecrease(value);
	}
	
	public void SetTimeToNextBonus(float timeToNextBonusInMinutes)
	{
		(CurrentView as FuelAmountGUIView).SetTimeToNextBonus(timeToNextBonusInMinutes);
	}
	
	public void SetNoInternetConnectionInformation()
	{
		(CurrentView as FuelAmountGUIView).SetNoInternetConnectionInformation();
	}
	
	public void SetNextBonusProgressBarValue(float progress)
	{
		(CurrentView as FuelAmountGUIView).SetNextBonusProgressBarValue(progress);
	}
	
	public void ShowFuelPopUp()
	{
		(CurrentModel as FuelAmountGUIModel).ShowFuelPopUp();
	}
	#endregion

	#region Protected methods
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
		
		Instance = this;
	}
	
	protected override void OnDestroy()
	{	
		base.OnDestroy();
		
		Instance = null;
	}
	#endregion
}
