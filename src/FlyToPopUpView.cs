using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Defines FlyToPopUpView class which extends PopUpView.
/// </summary>
public class FlyToPopUpView : PopUpView
{
	#region Exposed fields

	[SerializeField]
	private Text targetDestinationLabel;

	[SerializeField]
	private Text usedAirplaneLabel;

	[Space(10f)]
	[SerializeField]
	private Text fuelAmountLabel;

	[SerializeField]
	private Text cashAmountLabel;

	[SerializeField]
	private Text flightTimeLabel;

	[Space(10f)]
	[SerializeField]
	private GameObject cancelButton;

	#endregion

	#region Properties

	public bool IsCancelButtonActive
	{
		get
		{
			return CancelButton.activeSelf;
		}
	}

	private Text TargetDestinationLabel
	{
		get
		{
			return targetDestinationLabel;
		}
	}

	private Text UsedAirplaneLabel
	{
		get
		{
			return usedAirplaneLabel;
		}
	}

	private Text FuelAmountLabel
	{
		get
		{
			return fuelAmountLabel;
		}
	}

	private Text CashAmountLabel
	{
		get
		{
			return cashAmountLabel;
		}
	}

	private Text FlightTimeLabel
	{
		get
		{
			return flightTimeLabel;
		}
	}

	private GameObject CancelButton
	{
		get
		{
			return cancelButton;
		}
	}

	#endregion
	
	#region Public methods

	/// <summary>
	///Sets the pop up data.
	/// </summary>
	/// <param name="targetLocation">Target location.</param>
	/// <param name="usedAirplane">Used airplane.</param>
	/// <param name="usedFuel">Used fuel.</param>
	/// <param name="income">Income.</param>
	/// <param name="flightTime">Flight time.</param>
	public void SetPopUpData (string targetLocation, string usedAirplane, int usedFuel, int income, string flightTime)
	{
		TargetDestinationLabel.text = targetLocation;
		UsedAirplaneLabel.text = usedAirplane;
		FuelAmountLabel.text = "-" + ShoppingManager.Instance.GetFormattedPriceString(usedFuel, false);
		CashAmountLabel.text = "+" + ShoppingManager.Instance.GetFormattedPriceString(income, false);
		FlightTimeLabel.text = flightTime;
	}

	/// <summary>
	/// Hides the cancel button.
	/// </summary>
	public void HideCancelButton()
	{
		CancelButton.SetActive(false);
	}

	/// <summary>
	/// Shows the cancel button.
	/// </summary>
	public void ShowCancelButton()
	{
		CancelButton.SetActive(true);
	}

	/// <summary>
	/// Initializes this instance.
	/// </summary>
	public override void Initialize()
	{
		base.Initialize ();
	}

	#endregion

	#region MonoBehaviour's methods

	/// <summary>
	/// Method invoked also on exit from the scene or on object destruction.
	/// </summary>
	protected override void OnDestroy()
	{
		base.OnDestroy ();

		ShowCancelButton();
	}

	/// <summary>
	/// Method invoked on start of this instance.
	/// </summary>
	protected override void Start()
	{
		base.Start ();

	}

	/// <summary>
	/// Method invoked at frame update.
	/// </summary>
	protected override void Update()
	{
		base.Update ();
	}

	/// <summary>
	/// Method invoked soon after object initialization.
	/// </summary>
	protected override void Awake()
	{
		base.Awake ();
	}

	#endregion
}
