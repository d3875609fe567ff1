using UnityEngine;
using UnityEngine.UI;

public class AutopilotPanelView : View
{
	#region Constant and static variables

	#region Private

	[Tooltip("Klucz lokalizacji.")]
	[SerializeField]
	private string localizationKey;

	[Tooltip("Label aktualna wartosc.")]
	[SerializeField]
	private Text headValueLabel;

	[Tooltip("Skrypt z ktorego pobierana jest aktualna wartosc.")]
	[SerializeField]
	private Value headValue;

	[Tooltip("Tekst wartosci docelowej.")]
	[SerializeField]
	private Text targetValueLabel;
	
	[Tooltip("Skrypt z ktorego pobierana jest wartosc docelowej.")]
	[SerializeField]
	private Value targetValue;

	[Tooltip("Obiekt (parent) wartosci docelowej.")]
	[SerializeField]
	private GameObject targetValueNode;
	
	[Tooltip("Obiekt w ktorym ustawia sie docelowa wartosc.")]
	[SerializeField]
	private GameObject autopilotOptionsNode;

	[Tooltip("Tekst wyswietlany jako aktualna wartosc slidera. Informuje uzytkownika o jego stanie.")]
	[SerializeField]
	private Text currentSliderLabelValue;

	[Tooltip("Obiekt zielonego swiatelka.")]
	[SerializeField]
	private GameObject greenLight;

	[Tooltip("Obiekt czerwonego swiatelka.")]
	[SerializeField]
	private GameObject redLight;

	[Tooltip("Obiekt szarego swiatelka.")]
	[SerializeField]
	private GameObject greyLight;

	[Tooltip("Value do okreslenia czy swiatelko szare ma byc wlaczone")]
	[SerializeField]
	private PlayerValue greyLightAvailabilityCondition;

	[Tooltip("Informacja z lokalizacji zostanie wyswietlona jezeli DisplayMode jest w trybie default oraz podany klucz nie jest pusty")]
	[SerializeField]
	private string displayFaliureInformationKey;

	#endregion

	#endregion

	#region Properties

	#region Private

	/// <summary>
	/// Gets the localization key.
	/// </summary>
	/// <value>
	/// The localization key.
	/// </value>
	private string LocalizationKey
	{
		// Getter
		get
		{
			return localizationKey;
		}
	}

	/// <summary>
	/// Gets the label of the head value.
	/// </summary>
	/// <value>
	/// The label of the head value.
	/// </value>
	private Text HeadValueLabel
	{
		// Getter
		get
		{
			return headValueLabel;
		}
	}

	/// <summary>
	/// Gets the string value of the head value.
	/// </summary>
	/// <value>
	/// The head value.
	/// </value>
	private string HeadValue
	{
		// Getter
		get
		{
			return headValue != null ? headValue.StringValue : "Nie podpiety";
		}
	}

	/// <summary>
	/// Gets the target label value.
	/// </summary>
	/// <value>
	/// The target label value.
	/// </value>
	private Text TargetValueLabel
	{
		// Getter
		get
		{
			return targetValueLabel;
		}
	}

	/// <summary>
	/// Gets the string value of the target value.
	/// </summary>
	/// <value>
	/// The target string value.
	/// </value>
	private string TargetValue
	{
		// Getter
		get
		{
			return targetValue != null ? targetValue.StringValue : "Nie podpiety";
		}
	}

	/// <summary>
	/// Gets the autopilot options node.
	/// </summary>
	/// <value>
	/// The autopilot options node.
	/// </value>
	private GameObject AutopilotOptionsNode
	{
		// Getter
		get
		{
			return autopilotOptionsNode;
		}
	}

	/// <summary>
	/// Gets the target value node.
	/// </summary>
	/// <value>
	/// The target value node.
	/// </value>
	private GameObject TargetValueNode
	{
		// Getter
		get
		{
			return targetValueNode;
		}
	}

	/// <summary>
	/// Gets the current slider label value.
	/// </summary>
	/// <value>
	/// The current slider label value.
	/// </value>
	private Text CurrentSliderLabelValue
	{
		// Getter
		get
		{
			return currentSliderLabelValue;
		}
	}

	/// <summary>
	/// Gets the green light object.
	/// </summary>
	/// <value>
	/// The green light.
	/// </value>
	private GameObject GreenLight
	{
		// Getter
		get
		{
			return greenLight;
		}
	}

	/// <summary>
	/// Gets the red light object.
	/// </summary>
	/// <value>
	/// The red light.
	/// </value>
	private GameObject RedLight
	{
		// Getter
		get
		{
			return redLight;
		}
	}

	/// <summary>
	/// Gets the grey light object.
	/// </summary>
	/// <value>
	/// The grey light.
	/// </value>
	private GameObject GreyLight
	{
		// Getter
		get
		{
			return greyLight;
		}
	}

	/// <summary>
	/// Gets the value that decides whether the grey light is turned off.
	/// </summary>
	/// <value>The grey light availability condition.</value>
	private PlayerValue GreyLightAvailabilityCondition
	{
		// Getter
		get
		{
			return greyLightAvailabilityCondition;
		}
	}

	/// <summary>
	/// Gets the display faliure information key.
	/// </summary>
	/// <value>The display faliure information key.</value>
	private string DisplayFaliureInformationKey
	{
		//getter
		get
		{
			return displayFaliureInformationKey;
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
	/// Gets a value indicating whether this <see cref="AutopilotPanelView"/> has player default airplane display mode.
	/// </summary>
	/// <value><c>true</c> if has player default display mode; otherwise, <c>false</c>.</value>
	private bool HavePlayerDefaultDisplayMode
	{
		//getter
		get
		{
			return (PlayerPlane != null && PlayerPlane.CurrentDisplayMode == AirplaneController.DisplayMode.DEFAULT) ? true : false;
		}
	}


	#endregion

	#endregion

	#region Methods

	/// <summary>
	/// Shows the autopilot options.
	/// </summary>
	public void ShowAutopilotOptions()
	{
		AutopilotOptionsNode.SetActive(true);
	}
	
	/// <summary>
	/// Hides the autopilot options.
	/// </summary>
	public void HideAutopilotOptions()
	{
		AutopilotOptionsNode.SetActive(false);
	}
	
	/// <summary>
	/// Shows the target value.
	/// </summary>
	public void ShowTargetValue()
	{
		TargetValueNode.SetActive(true);

		if (TargetValueLabel != null)
		{
			TargetValueLabel.text = 
				LanguageManager.Instance.GetFinalTextForCurrentLanguage(LocalizationKey, TargetValue);
		}
	}
	
	/// <summary>
	/// Hides the target value.
	/// </summary>
	public void HideTargetValue()
	{
		TargetValueNode.SetActive(false);
	}

	/// <summary>
	/// Turns the on green light.
	/// </summary>
	public void TurnOnGreenLight()
	{
		RedLight.SetActive(false);
		GreenLight.SetActive(false);
		GreyLight.SetActive(false);

		if (!GreyLightAvailabilityCondition.BoolValue)
		{
			GreyLight.SetActive(true);
		}
		else
		{
			GreenLight.SetActive(true);
		}
	}
	
	/// <summary>
	/// Turns the on red light.
	/// </summary>
	public void TurnOnRedLight()
	{
		RedLight.SetActive(false);
		GreenLight.SetActive(false);
		GreyLight.SetActive(false);

		if (!GreyLightAvailabilityCondition.BoolValue)
		{
			GreyLight.SetActive(true);
		}
		else
		{
			RedLight.SetActive(true);
		}
	}

	/// <summary>
	/// Sets the current slider label value.
	/// </summary>
	/// <param name="value">Value.</param>
	public void SetCurrentSliderLabelValue(string value)
	{
		if (CurrentSliderLabelValue != null)
		{
			CurrentSliderLabelValue.text = 
				LanguageManager.Instance.GetFinalTextForCurrentLanguage(LocalizationKey, value);
		}
	}

	public override void Initialize ()
	{
		base.Initialize ();
	}

	#region Mono methods

	protected override void Start()
	{
		base.Start();
	}
	
	protected override void Update()
	{
		base.Update();

		UpdateHeadValueLabel();
	}
	
	protected override void Awake()
	{
		base.Awake();
	}

	/// <summary>
	/// Updates the head value label.
	/// </summary>
	private void UpdateHeadValueLabel ()
	{
		if (!string.IsNullOrEmpty(DisplayFaliureInformationKey) && !HavePlayerDefaultDisplayMode)
		{
			HeadValueLabel.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage (DisplayFaliureInformationKey);
		}
		else if (LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
		{
			HeadValueLabel.text = HeadValue;
		}
		else
		{
			HeadValueLabel.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(LocalizationKey, HeadValue);
		}
	}
	#endregion
		
	#endregion
}
