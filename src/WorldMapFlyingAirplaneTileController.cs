using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Kafelek samolotu w locie (okno floty): kafelek aktywnego lotu z paskiem postepu, liczba samolotow tego typu
/// oraz przyciskami "laduj teraz" (lot u celu) i "pomin lot" (lot trwa).
/// </summary>
public class WorldMapFlyingAirplaneTileController : WorldMapActiveFlightTileController
{
	// --------------------------------- FIELDS

	[Header("Flying airplane")]
	[SerializeField]
	private Image flightProgressBar;

	[SerializeField]
	private Text similarPlanesCountLabel;

	[SerializeField]
	private GameObject landNowButton;

	[SerializeField]
	private string landNowQuestionKey = "WORLDMAP_LAND_NOW_QUESTION";

	// --------------------------------- PROPERTIES

	private Image FlightProgressBar { get { return flightProgressBar; } }
	private Text SimilarPlanesCountLabel { get { return similarPlanesCountLabel; } }
	private GameObject LandNowButton { get { return landNowButton; } }
	private string LandNowQuestionKey { get { return landNowQuestionKey; } }

	// --------------------------------- PUBLIC METHODS

	public void SetFlightProgress(float progress)
	{
		FlightProgressBar.fillAmount = progress;
	}

	public void SetSimilarPlanesCount(int count)
	{
		SimilarPlanesCountLabel.text = count.ToString();
	}

	public void ShowLandNowButton(bool isVisible)
	{
		LandNowButton.SetActive(isVisible);
	}

	public void ShowSkipFlightButton(bool isVisible)
	{
		SetSkipFlightButtonActive(isVisible);
	}

	/// <summary>
	/// Przycisk "laduj teraz" (lot u celu): pytanie, czy ladowac recznie. Tak - misja ladowania
	/// (WorldMapController.LandFlightManually), nie - nagroda od razu, samolot stoi na lotnisku docelowym, anuluj - nic.
	/// </summary>
	public void HandleLandNowButton()
	{
		FlightTunnel flight = (CurrentModel as WorldMapActiveFlightTileModel).ReferencedFlight;
		PopUpManager.Instance.ShowCancelableConfirmation(LandNowQuestionKey);
		PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(() => WorldMapController.Instance.LandFlightManually(flight));
		PopUpManager.Instance.LastAddedPopUpController.AttachToFailEvent(() => FlightTunnelManager.Instance.CompleteFlight(flight));
		GameplayGUIActions.Instance.NotifyOnLandNowPopUpDisplay();
	}
}
