/*
 * Drives the hangar screen for whichever airplane its caller selects: it toggles the action
 * buttons, fills the price and licence labels, enables or disables the skin button, swaps the 3D
 * hangar model and pulses the upgrades panel. Size-dependent values, the spawn point and the
 * camera zoom limit, come from matching on airplane size, and any size that is not small or medium
 * is treated as large. The only state it keeps is the displayed model and the pulse coroutine, and
 * each is replaced when a new one starts.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// View of the hangar screen: the action buttons (buy, take off, locked), the price and licence of
/// the selected airplane, the skin button, the displayed hangar model of the airplane (placed on the
/// spawn point for its size) and the pulse that points the player to the upgrades panel.
/// </summary>
public class HangarGUIView : View
{
	#region Exposed fields

	/// <summary>
	/// The three action buttons are shown independently, so callers hide them all first to leave
	/// only one visible.
	/// </summary>
	[Header("Buttons")]
	[SerializeField]
	private GameObject buyButton;

	[SerializeField]
	private GameObject takeOffButton;

	[SerializeField]
	private GameObject lockedButton;

	[SerializeField]
	private Button skinButton;

	[Header("Labels")]
	[SerializeField]
	private Text airplanePriceLabel;

	[SerializeField]
	private Text airplaneTargetLicenseLabel;

	/// <summary>
	/// Localization key of a format text into which SetAirplanePrice inserts the formatted price.
	/// </summary>
	[SerializeField]
	private string airplanePriceFormatKey = "HANGAR_ITEM_COST_FORMAT";

	/// <summary>
	/// Each size in use needs its point assigned, because UpdateDisplayedHangarAirplane reads the
	/// chosen point's position and rotation.
	/// </summary>
	[Header("Airplane spawn points by size")]
	[SerializeField]
	private Transform smallAirplaneSpawnPoint;

	[SerializeField]
	private Transform mediumAirplaneSpawnPoint;

	[SerializeField]
	private Transform largeAirplaneSpawnPoint;

	[Header("Camera max zoom by size")]
	[SerializeField]
	private float smallAirplaneMaxCameraZoom = 10.0f;

	[SerializeField]
	private float mediumAirplaneMaxCameraZoom = 20.0f;

	[SerializeField]
	private float largeAirplaneMaxCameraZoom = 40.0f;

	/// <summary>
	/// Amplitude is the extra scale at the peak, and speed multiplies unscaled time inside the
	/// sine.
	/// </summary>
	[Header("Upgrades pulse")]
	[SerializeField]
	private float upgradesScaleAmplitude = 0.1f;

	[SerializeField]
	private float upgradesScaleSpeed = 4.0f;

	#endregion

	#region Properties

	private GameObject BuyButton { get { return buyButton; } }
	private GameObject TakeOffButton { get { return takeOffButton; } }
	private GameObject LockedButton { get { return lockedButton; } }
	private Button SkinButton { get { return skinButton; } }
	private Text AirplanePriceLabel { get { return airplanePriceLabel; } }
	private Text AirplaneTargetLicenseLabel { get { return airplaneTargetLicenseLabel; } }
	private string AirplanePriceFormatKey { get { return airplanePriceFormatKey; } }
	private Transform SmallAirplaneSpawnPoint { get { return smallAirplaneSpawnPoint; } }
	private Transform MediumAirplaneSpawnPoint { get { return mediumAirplaneSpawnPoint; } }
	private Transform LargeAirplaneSpawnPoint { get { return largeAirplaneSpawnPoint; } }
	private float SmallAirplaneMaxCameraZoom { get { return smallAirplaneMaxCameraZoom; } }
	private float MediumAirplaneMaxCameraZoom { get { return mediumAirplaneMaxCameraZoom; } }
	private float LargeAirplaneMaxCameraZoom { get { return largeAirplaneMaxCameraZoom; } }
	private float UpgradesScaleAmplitude { get { return upgradesScaleAmplitude; } }
	private float UpgradesScaleSpeed { get { return upgradesScaleSpeed; } }

	/// <summary>
	/// The model instance this view created; it is destroyed before a new one is made.
	/// </summary>
	private GameObject DisplayedHangarAirplane { get; set; }
	/// <summary>
	/// The running pulse, or null when none runs.
	/// </summary>
	private Coroutine UpgradesScaling { get; set; }

	#endregion

	#region Public methods

	public void HideActionButtons()
	{
		BuyButton.SetActive(false);
		TakeOffButton.SetActive(false);
		LockedButton.SetActive(false);
	}

	public void ShowBuyButton()
	{
		BuyButton.SetActive(true);
	}

	public void ShowTakeOffButton()
	{
		TakeOffButton.SetActive(true);
	}

	public void ShowLockedButton()
	{
		LockedButton.SetActive(true);
	}

	public void SetAirplanePrice(int price)
	{
		// Also re-shows the label that HideAirplanePrice may have hidden.
		AirplanePriceLabel.gameObject.SetActive(true);
		AirplanePriceLabel.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(AirplanePriceFormatKey,
			new object[] { ShoppingManager.Instance.GetFormattedPriceString(price, false) });
	}

	public void HideAirplanePrice()
	{
		AirplanePriceLabel.gameObject.SetActive(false);
	}

	public void SetAirplaneTargetLicense(string licenseName)
	{
		AirplaneTargetLicenseLabel.text = licenseName;
	}

	public void SetSkinButtonState(bool state)
	{
		SkinButton.interactable = state;
	}

	public Transform GetSpawnPointBySize(AirplaneProperties.AirplaneSize size)
	{
		switch (size)
		{
			case AirplaneProperties.AirplaneSize.SMALL:
				return SmallAirplaneSpawnPoint;

			case AirplaneProperties.AirplaneSize.MEDIUM:
				return MediumAirplaneSpawnPoint;

			// Any size other than SMALL and MEDIUM gets the large point; the zoom switch below
			// does the same.
			default:
				return LargeAirplaneSpawnPoint;
		}
	}

	public float GetMaxCameraZoomBySize(AirplaneProperties.AirplaneSize size)
	{
		switch (size)
		{
			case AirplaneProperties.AirplaneSize.SMALL:
				return SmallAirplaneMaxCameraZoom;

			case AirplaneProperties.AirplaneSize.MEDIUM:
				return MediumAirplaneMaxCameraZoom;

			default:
				return LargeAirplaneMaxCameraZoom;
		}
	}

	/// <summary>
	/// Replaces the displayed airplane with the hangar model of the given airplane (loaded from
	/// Resources) and applies the given skin to it.
	/// </summary>
	public void UpdateDisplayedHangarAirplane(AirplaneProperties airplane, AirplaneSkin skin)
	{
		// The old model is removed before any early return, so a null airplane or a missing model
		// leaves the hangar empty.
		if (DisplayedHangarAirplane != null)
		{
			Destroy(DisplayedHangarAirplane);
			DisplayedHangarAirplane = null;
		}

		if (airplane == null)
		{
			return;
		}

		// The path is relative to a Resources folder; a null result only logs a warning.
		GameObject hangarModel = Resources.Load<GameObject>(airplane.AirplaneHangarModelPath);

		if (hangarModel == null)
		{
			Debug.LogWarning("HangarGUIView: no hangar model at " + airplane.AirplaneHangarModelPath);
			return;
		}

		Transform spawnPoint = GetSpawnPointBySize(airplane.ApproximateSize);

		// Placed at the spawn point's world position and rotation but not parented to it.
		DisplayedHangarAirplane = Instantiate(hangarModel, spawnPoint.position, spawnPoint.rotation);

		if (skin != null)
		{
			skin.ApplySkin(DisplayedHangarAirplane);
		}
	}

	public void StartScalingAirplaneUpgrades(RectTransform upgradesPanel)
	{
		// Stopping first keeps at most one pulse running and resets the panel to scale one, so the
		// new pulse starts from time zero.
		StopScalingAirplaneUpgrades(upgradesPanel);
		UpgradesScaling = StartCoroutine(ScaleAirplaneUpgrades(upgradesPanel));
	}

	public void StopScalingAirplaneUpgrades(RectTransform upgradesPanel)
	{
		if (UpgradesScaling != null)
		{
			StopCoroutine(UpgradesScaling);
			UpgradesScaling = null;
		}

		// Resets the scale even when no pulse was running, so the panel does not stay enlarged
		// after a stop.
		upgradesPanel.localScale = Vector3.one;
	}

	public override void Initialize()
	{
		base.Initialize();
	}

	#endregion

	#region MonoBehaviour's methods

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

	protected override void OnDestroy()
	{
		base.OnDestroy();
	}

	#endregion

	#region Private methods

	private IEnumerator ScaleAirplaneUpgrades(RectTransform upgradesPanel)
	{
		float time = 0.0f;

		while (true)
		{
			time += Time.unscaledDeltaTime;
			// Scale is 1 + amplitude * |sin(time * speed)|; with the defaults 0.1 and 4 it swings
			// between 1.0 and 1.1 and peaks every pi/4, about 0.79 s. Unscaled time keeps it
			// moving when Time.timeScale is zero.
			upgradesPanel.localScale = Vector3.one * (1.0f + UpgradesScaleAmplitude * Mathf.Abs(Mathf.Sin(time * UpgradesScaleSpeed)));

			// The loop has no exit of its own; only StopScalingAirplaneUpgrades or the object's
			// deactivation or destruction ends it.
			yield return null;
		}
	}

	#endregion
}
