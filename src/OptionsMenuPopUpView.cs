/*
 * Drives the options pop-up: it keeps the music, sound and accelerometer sliders in step with
 * SoundManager and InputSettings, and fills the settings labels with localized text for the
 * current control scheme, camera axis inversion, control layout and HUD fade type. Start sets the
 * credits button visibility and calls RefreshSettingsTexts once, so the labels reflect the
 * settings at that moment, and later changes need the matching Update method called again. Every
 * frame Update compares the sliders with the values remembered on the previous frame and writes
 * them back through SaveSlidersValues when one differs. It also shows the sensitivity option only
 * for the accelerometer scheme.
 */
using UnityEngine;
using UnityEngine.UI;
using DarkTonic.MasterAudio;

/// <summary>
/// Derives from PopUpView, so the one-time message localization pass in PopUpView.Update runs here
/// too, just before this class's own per-frame slider check.
/// </summary>
public class OptionsMenuPopUpView : PopUpView
{
	//--------------------------------------------------
	// References setting
	//--------------------------------------------------
	[Header("[ References ]")]
	[SerializeField]
	GameObject sensitivityOption;
	[SerializeField]
	GameObject faqButton;
	/// <summary>
	/// Shown only when no GameGUIController instance exists when Start runs; see
	/// SetStartElementsVisibility.
	/// </summary>
	[SerializeField]
	GameObject creditsButton;
	
	//--------------------------------------------------
	// Sliders
	//--------------------------------------------------
	[Header("[ Sliders ]")]
	[SerializeField]
	Slider musicVolumeSlider;
	/// <summary>
	/// Its value is divided by maxValue to give a 0..1 volume, so the slider range can be any size
	/// as long as maxValue is not zero; the same holds for the sound slider below.
	/// </summary>
	[SerializeField]
	Slider soundVolumeSlider;
	/// <summary>
	/// Only the whole-number part of this value is tracked in CheckForSliderChanges, and a change
	/// in it triggers SaveSlidersValues like the other sliders do.
	/// </summary>
	[SerializeField]
	Slider graphicQualitySlider;
	/// <summary>
	/// The raw value, not a fraction of maxValue, is used as the accelerometer sensitivity
	/// multiplier, and it is compared as a float, so even a fractional move triggers a save.
	/// </summary>
	[SerializeField]
	Slider accelerometerSlider;
	
	//--------------------------------------------------
	// Labels
	//--------------------------------------------------
	[Header("[ Labels ]")]
	[SerializeField]
	Text currentGraphicsQualityLabel;
	/// <summary>
	/// UpdateControlSchemeView declares a local enum variable with this same name, so inside that
	/// method the label is reached through the CurrentControlScheme property.
	/// </summary>
	[SerializeField]
	Text currentControlScheme;
	[SerializeField]
	Text cameraInvertModeText;
	[SerializeField]
	Text controlLayoutText;
	[SerializeField]
	Text hudHidingText;
	
	//--------------------------------------------------
	// Controlls Localize
	//--------------------------------------------------
	[Header("[ Localization ]")]
	[SerializeField]
	string schemeOnScreenButtonsKey = "SCHEME_ON_SCREEN_BUTTONS";
	/// <summary>
	/// Each scheme key is passed unchanged to LanguageManager.GetFinalTextForCurrentLanguage; the
	/// default strings here can be replaced per instance in the inspector, and so can the key
	/// fields below.
	/// </summary>
	[SerializeField]
	string schemeAccelerometerKey = "SCHEME_ACCELEROMETER";
	[SerializeField]
	string schemeMogaKey = "SCHEME_MOGA";
	[SerializeField]
	string schemeKeyboardKey = "SCHEME_KEYBOARD";
	[SerializeField]
	string schemeXboxControllerKey = "SCHEME_XBOX_CONTROLLER";
	
	//--------------------------------------------------
	// Invert axis localize
	//--------------------------------------------------
	[Space(10)]
	
	[SerializeField]
	string invertAxisNoneKey = "INVERT_AXIS_NONE";
	[SerializeField]
	string invertAxisHorizontalKey = "INVERT_AXIS_HORIZONTAL";
	[SerializeField]
	string invertAxisVerticalKey = "INVERT_AXIS_VERTICAL";
	[SerializeField]
	string invertAxisBothKey = "INVERT_AXIS_BOTH";
	
	//--------------------------------------------------
	// Control layout localize
	//--------------------------------------------------
	[Space(10)]
	[SerializeField]
	string layoutDefaultKey = "LAYOUT_DEFAULT";
	[SerializeField]
	string layoutVirtualJoyKey = "LAYOUT_VIRTUAL_JOY";
	[SerializeField]
	string layoutDefaultFlippedKey = "LAYOUT_DEFAULT_FLIPPED";
	[SerializeField]
	string layoutVirtualJoyFlippedKey = "LAYOUT_VIRTUAL_JOY_FLIPPED";
	
	//--------------------------------------------------
	// HUD hiding localize
	//--------------------------------------------------
	[Space(10)]
	[SerializeField]
	string hudHidingHideAllKey = "HUD_HIDING_HIDE_ALL";
	[SerializeField]
	string hudHidingHideHalfKey = "HUD_HIDING_HIDE_HALF";
	/// <summary>
	/// This key is used for GUIFadeType.NONE, while the hide-half and hide-all keys above are used
	/// for FADE_CONTROLS and FADE_ALL.
	/// </summary>
	[SerializeField]
	string hudHidingHideNoneKey = "HUD_HIDING_DONT_HIDE";
	
	//--------------------------------------------------
	// Getters and Setters
	//--------------------------------------------------
	
	GameObject SensitivityOption{
		get{ return sensitivityOption; }
	}
	
	GameObject FAQButton{
		get{ return faqButton; }
	}
	
	GameObject CreditsButton{
		get{ return creditsButton; }
	}
	
	Slider MusicVolumeSlider{
		get { return musicVolumeSlider; }
	}
	
	Slider SoundVolumeSlider{
		get { return soundVolumeSlider; }
	}
	
	Slider GraphicQualitySlider{
		get { return graphicQualitySlider; }
	}
	
	Slider AccelerometerSlider{
		get { return accelerometerSlider; }
	}
	
	Text CurrentGraphicsQualityLabel{
		get { return currentGraphicsQualityLabel; }
	}
	
	Text CurrentControlScheme{
		get { return currentControlScheme; }
	}
	
	Text CameraInvertModeText{
		get { return cameraInvertModeText; }
	}
	
	Text ControlLayoutText{
		get { return controlLayoutText; }
	}
	
	Text HUDHidingText{
		get { return hudHidingText; }
	}
	
	//--------------------------------------------------
	// Localization keys
	//--------------------------------------------------
	
	string InvertAxisNoneKey{
		get { return invertAxisNoneKey; }
	}
	
	string InvertAxisHorizontalKey{
		get { return invertAxisHorizontalKey; }
	}
	
	string InvertAxisVerticalKey{
		get { return invertAxisVerticalKey; }
	}
	string InvertAxisBothKey{
		get { return invertAxisBothKey; }
	}
	string SchemeOnScreenButtonsKey{
		get { return schemeOnScreenButtonsKey; }
	}
	
	string SchemeAccelerometerKey{
		get { return schemeAccelerometerKey; }
	}
	
	string SchemeMogaKey{
		get { return schemeMogaKey; }
	}
	
	string SchemeKeyboardKey{
		get { return schemeKeyboardKey; }
	}
	
	string SchemeXboxControllerKey{
		get { return schemeXboxControllerKey; }
	}
	
	string LayoutDefaultKey{
		get { return layoutDefaultKey; }
	}
	
	string LayoutVirtualJoyKey{
		get { return layoutVirtualJoyKey; }
	}
	
	string LayoutDefaultFlippedKey{
		get { return layoutDefaultFlippedKey; }
	}
	
	string LayoutVirtualJoyFlippedKey{
		get { return layoutVirtualJoyFlippedKey; }
	}
	
	string HUDHidingHideAllKey{
		get { return hudHidingHideAllKey; }
	}
	
	string HUDHidingHideHalfKey{
		get { return hudHidingHideHalfKey; }
	}
	
	string HUDHidingHideNoneKey{
		get { return hudHidingHideNoneKey; }
	}
	
	/// <summary>
	/// Zmienna pamietajaca wartosci sliderow
	/// </summary>
	int LastMusicSliderValue {
		get;
		set;
	}
	
	/// <summary>
	/// Zmienna pamietajaca wartosci sliderow
	/// </summary>
	int LastSoundSliderValue {
		get;
		set;
	}
	
	/// <summary>
	/// Zmienna pamietajaca wartosci sliderow
	/// </summary>
	int LastQualitySliderValue {
		get;
		set;
	}
	
	/// <summary>
	/// Zmienna pamietajaca wartosci sliderow
	/// </summary>
	float LastAccelerometerSliderValue {
		get;
		set;
	}
	
	//--------------------------------------------------
	// Manage Game Logic
	//--------------------------------------------------
	public void SaveSlidersValues()
	{
		// Zapisuje informacje dla MasterAudio
		SoundManager.Instance.CurrentMusicVolume = MusicVolumeSlider.value / MusicVolumeSlider.maxValue;
		// Both volumes are stored as fractions of the slider range: with maxValue 10 and value 7,
		// SoundManager receives 0.7.
		SoundManager.Instance.CurrentSoundVolume = SoundVolumeSlider.value / SoundVolumeSlider.maxValue;
		
		// Zapisuje informacje dla ustawien sterowania
		InputSettings.Instance.AccelerometerSensitivityMultiplier = AccelerometerSlider.value;
	}
	
	/// <summary>
	/// Does the reverse of SaveSlidersValues, so a stored volume of 0.7 on a slider with maxValue
	/// 10 sets it to 7. On the next Update the changed sliders trigger a save that writes back the
	/// same values. The remembered slider values start at zero, so the sliders need to hold these
	/// loaded values before the first Update; otherwise their inspector values are written into the
	/// settings.
	/// </summary>
	public void LoadSlidersValues()
	{
		// Wczytuje informacje z MasterAudio
		MusicVolumeSlider.value = MusicVolumeSlider.maxValue * SoundManager.Instance.CurrentMusicVolume;
		SoundVolumeSlider.value = SoundVolumeSlider.maxValue * SoundManager.Instance.CurrentSoundVolume;
		
		// Wczytuje informacje z ustawien sterowania
		AccelerometerSlider.value = InputSettings.Instance.AccelerometerSensitivityMultiplier;
	}
	
	/// <summary>
	/// Looks up the current scheme, shows its localized name, and switches the accelerometer sensor
	/// to match.
	/// </summary>
	public void UpdateControlSchemeView()
	{
		// Sciaga aktualny control scheme
		ControlSchemeManager.ControlSchemes currentControlScheme = 
			ControlSchemeManager.Instance.GetCurrentControlScheme();
		
		// Na bazie niego ustawia tekst
		switch(currentControlScheme)
		{
			case ControlSchemeManager.ControlSchemes.ON_SCREEN_BUTTONS:
				CurrentControlScheme.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(SchemeOnScreenButtonsKey);
				break;
			
			case ControlSchemeManager.ControlSchemes.ACCELEROMETER:
				CurrentControlScheme.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(SchemeAccelerometerKey);
				break;
			
			case ControlSchemeManager.ControlSchemes.MOGA_CONTROLLER:
				CurrentControlScheme.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(SchemeMogaKey);
				break;
			
			case ControlSchemeManager.ControlSchemes.KEYBOARD:
				CurrentControlScheme.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(SchemeKeyboardKey);
				break;
			
			case ControlSchemeManager.ControlSchemes.XBOX_CONTROLLER:
				CurrentControlScheme.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(SchemeXboxControllerKey);
				break;			
			// An enum value with no case here logs a warning and leaves the label text as it was.
			default:
				UnityEngine.Debug.LogWarning(
					"PauseMenuView(InputSettings.ControlSchemes) not defined.");
				break;
		}
		
		// Dla akcelerometru wlacz sensor
		InputSettings.Instance.SwitchAccelerometerState(false);
		// The sensor is first switched off and then switched back on only for the accelerometer
		// scheme, so every other scheme, including an unknown one, leaves it off.
		if(currentControlScheme == ControlSchemeManager.ControlSchemes.ACCELEROMETER)
		{
			InputSettings.Instance.SwitchAccelerometerState(true);
		}
	}
	
	/// <summary>
	/// Maps InputSettings.CameraAxisInvertMode to one of four localized labels and keeps the
	/// previous text for an unmapped value.
	/// </summary>
	public void UpdateInvertCameraAxisText()
	{
		// Przy kazdej iteracji sprawdza, czy zmieniono invert uzytkownika
		switch(InputSettings.Instance.CameraAxisInvertMode)
		{
			
			case InputSettings.CameraInvertAxes.NONE:
				CameraInvertModeText.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(InvertAxisNoneKey);				
				break;
			
			
			case InputSettings.CameraInvertAxes.HORIZONTAL:
				CameraInvertModeText.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(InvertAxisHorizontalKey);				
				break;
			
			
			case InputSettings.CameraInvertAxes.VERTICAL:
				CameraInvertModeText.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(InvertAxisVerticalKey);
				break;
			
			
			case InputSettings.CameraInvertAxes.BOTH:
				CameraInvertModeText.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(InvertAxisBothKey);
				break;
			
			default:
				UnityEngine.Debug.LogWarning(
					"PauseMenuView(CameraInvertMode) not defined.");
				break;
		}
	}
	
	/// <summary>
	/// The DOUBLE_SLIDERS types use the default layout keys and the VIRTUAL_JOY types use the
	/// virtual joystick keys, each with a flipped variant.
	/// </summary>
	public void UpdateControlLayoutText()
	{
		// Przy kazdej iteracji sprawdza, czy zmieniono layout uzytkownika
		switch(ControlLayoutManager.Instance.GetCurrentLayoutType())
		{
			
			case ControlLayoutManager.LayoutTypes.DOUBLE_SLIDERS:
				ControlLayoutText.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(LayoutDefaultKey);				
				break;
			
			
			case ControlLayoutManager.LayoutTypes.VIRTUAL_JOY:
				ControlLayoutText.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(LayoutVirtualJoyKey);				
				break;
			
			
			case ControlLayoutManager.LayoutTypes.DOUBLE_SLIDERS_FLIPPED:
				ControlLayoutText.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(LayoutDefaultFlippedKey);
				break;
			
			
			case ControlLayoutManager.LayoutTypes.VIRTUAL_JOY_FLIPPED:
				ControlLayoutText.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(LayoutVirtualJoyFlippedKey);
				break;
			
			default:
				UnityEngine.Debug.LogWarning(
					"PauseMenuView(InputSettings.LayoutTypes) not defined.");
				break;
		}
		
		// Ustawia widok
		if(GameGUIController.Instance != null)
		{
			// Applies the layout to the game GUI only when a GameGUIController instance exists;
			// without one, only the label changes.
			GameGUIController.Instance.UpdateCurrentControlLayout();
		}
	}
	
	public void UpdateHUDHidingText()
	{
		// Przy kazdej iteracji sprawdza, czy zmieniono hud hiding uzytkownika
		switch(GUISettings.Instance.CurrentGUIFadeType)
		{
			case GUISettings.GUIFadeType.NONE:
				HUDHidingText.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(HUDHidingHideNoneKey);				
				break;
			case GUISettings.GUIFadeType.FADE_CONTROLS:
				HUDHidingText.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(HUDHidingHideHalfKey);				
				break;
			case GUISettings.GUIFadeType.FADE_ALL:
				HUDHidingText.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(HUDHidingHideAllKey);
				break;
			default:
				UnityEngine.Debug.LogWarning(
					"PauseMenuView(GUISettings.GUIFadeType) not defined.");
				break;
		}
	}
	
	/// <summary>
	/// Refreshes all four settings labels. Because UpdateControlSchemeView also switches the
	/// accelerometer sensor, each call has that side effect too.
	/// </summary>
	public void RefreshSettingsTexts()
	{
		UpdateControlSchemeView();
		UpdateInvertCameraAxisText();
		UpdateControlLayoutText();
		UpdateHUDHidingText();
	}
	
	//--------------------------------------------------
	// MonoBehaviour extensions
	//--------------------------------------------------
	public override void Initialize()
	{
		base.Initialize();
	}
	// Use this for initialization
	protected override void Start ()
	{
		base.Start();
		// Credits visibility is decided once here and does not follow later appearance or removal
		// of a GameGUIController.
		SetStartElementsVisibility();
		RefreshSettingsTexts();
	}
	// Update is called once per frame
	protected override void Update ()
	{
		base.Update();
		// Runs every frame after base.Update, so slider changes reach the settings on the frame
		// after the user moves a slider.
		CheckForSliderChanges();
	}
	protected override void Awake ()
	{
		base.Awake();
	}
	
	//--------------------------------------------------
	// My methods
	//--------------------------------------------------
	
	void SetStartElementsVisibility()
	{
		// Jesli kontroler gry nie istnieje, pokaz przycisk credits
		bool showCreditsButtons = (GameGUIController.Instance == null) ? true : false;
		// The ternary reduces to a null check: credits show only when GameGUIController.Instance
		// is null.
		CreditsButton.SetActive(showCreditsButtons);
	}
	
	/// <summary>
	/// Metoda sprawdza, czy wartosci sliderow uleglay zmianie. 
	/// Jezeli tak sie staly, to zapisuje wartosci
	/// </summary>
	void CheckForSliderChanges()
	{
		// W przypadku zmiany choc jednego slidera
		if(LastMusicSliderValue != (int)MusicVolumeSlider.value ||
			LastSoundSliderValue != (int)SoundVolumeSlider.value ||
			LastQualitySliderValue != (int)GraphicQualitySlider.value ||
			LastAccelerometerSliderValue != AccelerometerSlider.value)
		{
			// Zapisuje dane
			SaveSlidersValues();
		}
		
		
		// Opcja czulosci jest widoczna tylko dla sterowania akcelerometrem
		ControlSchemeManager.ControlSchemes controlScheme = 
			ControlSchemeManager.Instance.GetCurrentControlScheme();
		
		// This is re-evaluated every frame, so switching to or from the accelerometer scheme shows
		// or hides the sensitivity option on the next frame with no separate refresh.
		bool isSchemeAccelerometer = (controlScheme == ControlSchemeManager.ControlSchemes.ACCELEROMETER);
		SensitivityOption.SetActive(isSchemeAccelerometer);
	
		
		// Pamieta wartosci sliderow
		LastMusicSliderValue = (int)MusicVolumeSlider.value;
		// The values are remembered after any save, so the next frame compares against what was
		// just written. Music, sound and quality are truncated to int, so a move from 7.2 to 7.8
		// does not count as a change, while a move from 7.8 to 8.0 does.
		LastSoundSliderValue = (int)SoundVolumeSlider.value;
		LastQualitySliderValue = (int)GraphicQualitySlider.value;
		LastAccelerometerSliderValue = AccelerometerSlider.value;
	}
}
