/*
 * Hangar screen model that carries out HangarGUIController's actions: buying, previewing and
 * selecting airplanes, going to the main menu, starting a mission and debug changes to money and
 * XP. Selection goes through AirplaneManager and drives HangarGUIView's buttons, price, license
 * label, previewed airplane and camera. The model keeps a skin id to revert to, so a skin that is
 * tried on but not bought is reset when another airplane index is selected, when the screen goes
 * to the main menu, or when a mission starts. Start and OnDestroy add and remove the
 * purchase-event handlers.
 */
using UnityEngine;
using System.Collections.Generic;

public class HangarGUIModel : Model {

	[SerializeField]
	private HangarAirplaneCamera hangarCamera = null;
	
	[SerializeField]
	private GameObject skinSelectionInterface = null;
	
	public GameObject SkinSelectionInterface {
		get { return skinSelectionInterface; }
	}
	
	[Space(10f)]
	
	[SerializeField]
	private CustomSoundEventHandler airplanePurchaseSound = null;
	
	private HangarAirplaneCamera HangarCamera {
		get { return hangarCamera; }
	}
	
	private CustomSoundEventHandler AirplanePurchaseSound {
		get { return airplanePurchaseSound; }
	}
	
	/// <summary>
	/// Copied from the scene flag in Awake; controls whether purchased airplanes get the take-off
	/// button.
	/// </summary>
	private bool TakeOffButtonCanBeDisplayed {
		get; set;
	}
	
	/// <summary>
	/// The skin id RevertCustomAirplaneSkinIfNotPurchased applies. It is captured from the
	/// currently used airplane each time the selection moves to a different index.
	/// </summary>
	private int SkinIndexToRevert {
		get; set;
	}
	
	/// <summary>
	/// Index last passed to UpdateAirplaneSelection; it starts at 0, the int default.
	/// </summary>
	private int LastSelectedCustomAirplaneIndex {
		get; set;
	}
	
	private CanvasGroup HangarHUDCanvas {
		get; set;
	}

	public void ShowSocialDataLeaderboards()
	{
		if (SocialDataManager.Instance != null)
			SocialDataManager.Instance.ShowLeaderboards();
	}
	
	public void GoToMainMenu()
	{
		// The revert happens before leaving, so a skin that was previewed but not bought is taken
		// off the current airplane.
		RevertCustomAirplaneSkinIfNotPurchased();
		
		SceneFlagsManager.Instance.DisableIsCurrentMissionFreeFlightModeFlag();
		
		LevelLoader.Instance.LoadLevel(LevelSettings.Instance.MainMenu);
	}
	
	public void StartMission()
	{
		RevertCustomAirplaneSkinIfNotPurchased();
		
		OwnedAirplaneProperties airplane = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();
		
		// The mission resource path and the airplane's original properties are stored on
		// GameMaster before the level start call.
		GameMaster.Instance.CurrentMissionPropertiesToSpawnPath = MissionManager.Instance.LastSelectedMissionPropertiesData.ResourcePath;
		GameMaster.Instance.CurrentAirplaneToSpawn = airplane.OriginalProperties;
		GameMaster.Instance.StartCurrentMissionPropertiesLevelToLoad();
		
		TryToNotifyOnMissionPlayed();
	}
	
	public void HandleAirplaneSelectionChange(int index)
	{
		List<AirplaneProperties> availableAirplanes =
			AirplaneManager.Instance.GetAvailableAirplanes();
		
		bool canBePurchased = availableAirplanes[index].CanBePurchasedByPlayer;
		
		
		bool airplaneIsPurchased =
			AirplaneManager.Instance.IsAirplaneWithIndexPurchased(index);
		
		// An airplane that is not owned and costs 0 is added to the purchased list here. Selecting
		// a free airplane therefore grants it and takes the purchased branch below.
		if (!airplaneIsPurchased && availableAirplanes[index].GetPrice() == 0) {
			AirplaneManager.Instance.AddAirplaneToPurchased(index);
			airplaneIsPurchased = true;
		}
		
		
		((HangarGUIView)CurrentView).HideActionButtons();
		
		string airplaneTargetLicenseName =
			MissionManager.Instance.GetLicenseName(availableAirplanes[index].AirplaneLicence);
		
		((HangarGUIView)CurrentView).SetAirplaneTargetLicense(airplaneTargetLicenseName);
		
		// A purchased airplane becomes the last used one, its price is hidden, and the take-off
		// button shows only if allowed. Otherwise a buy or locked button appears, depending on
		// CanBePurchasedByPlayer, and the price is shown in both cases.
		if (airplaneIsPurchased) {
			
			SetCurrentAirplaneIndex(index);
			
			((HangarGUIView)CurrentView).HideAirplanePrice();
			
			if (TakeOffButtonCanBeDisplayed)
				((HangarGUIView)CurrentView).ShowTakeOffButton();
		}
		else {
		
			if (canBePurchased) {
				
				((HangarGUIView)CurrentView).ShowBuyButton();
				
				((HangarGUIView)CurrentView).SetAirplanePrice(availableAirplanes[index].GetPrice());
			}
			else {
				
				((HangarGUIView)CurrentView).ShowLockedButton();
				
				((HangarGUIView)CurrentView).SetAirplanePrice(availableAirplanes[index].GetPrice());
			}
		}
	}
	
	public void UpdateAirplaneSelection(int airplaneIndex)
	{		
		OwnedAirplaneProperties previousSelectedCustomAirplane =
			AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();
		
		// This must run before HandleAirplaneSelectionChange, which can change the currently used
		// airplane through SetCurrentAirplaneIndex. Reselecting the same index skips both the
		// revert and the capture.
		if (airplaneIndex != LastSelectedCustomAirplaneIndex && previousSelectedCustomAirplane != null) {
			
			RevertCustomAirplaneSkinIfNotPurchased();
			    
			SkinIndexToRevert = previousSelectedCustomAirplane.CurrentSkinID;
		}
		
		LastSelectedCustomAirplaneIndex = airplaneIndex;
		
		
		HandleAirplaneSelectionChange(airplaneIndex);
        
		// The preview runs after the ownership handling, so an airplane granted for free above is
		// already owned when its owned version is looked up.
		SwitchPreviewedAirplane(airplaneIndex);
		
		bool airplaneIsPurchased = AirplaneManager.Instance.IsAirplaneWithIndexPurchased(airplaneIndex);
		
		((HangarGUIView)CurrentView).SetSkinButtonState(airplaneIsPurchased);
	}
	
	public void SetCurrentAirplaneIndex(int index)
	{
		AirplaneManager.Instance.SetLastUsedAirplane(index);
	}
	
	public void BuyAirplane(int index)
	{
		ShoppingManager.Instance.BuyAirplane(index);
	}
	
	public void SwitchPreviewedAirplane(int index)
	{
		List<AirplaneProperties> availableAirplanes =
			AirplaneManager.Instance.GetAvailableAirplanes();
		
		OwnedAirplaneProperties ownedVersion =
			AirplaneManager.Instance.GetOwnedAirplaneProperties(availableAirplanes[index]);
		
		AirplaneProperties originalProperties = null;
		Transform currentSpawnPoint = null;
		AirplaneSkin skin = null;
		
		// The camera is moved only for an index inside the available list.
		if (index >= 0 && index < availableAirplanes.Count) {
			
			
			originalProperties = availableAirplanes[index];
			
			currentSpawnPoint = ((HangarGUIView)CurrentView).GetSpawnPointBySize(originalProperties.ApproximateSize);
			
			float maxZoom = ((HangarGUIView)CurrentView).GetMaxCameraZoomBySize(originalProperties.ApproximateSize);
			
			UpdateCameraPropertiesToCurrentAirplane(currentSpawnPoint, maxZoom,
			                                        originalProperties.HangarCameraAngle, originalProperties.HangarCameraZoom);
		}
		
		
		// The skin comes only from an owned version; the view receives a null skin for an airplane
		// that is not owned.
		if (ownedVersion != null)
			skin = ownedVersion.GetCurrentSkin();
		
		
		((HangarGUIView)CurrentView).UpdateDisplayedHangarAirplane(originalProperties, skin);
	}
	
	public List<string> GetAvailableSkinsForCurrentAirplane()
	{
		OwnedAirplaneProperties airplane =
			AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();
		
		AirplaneProperties original = airplane.OriginalProperties;
		
		List<string> availableSkinsNames = original.AvailableSkinsNames;
		
		return availableSkinsNames;
	}
	
	public void DebugAddExperiencePoints()
	{
		Player.Instance.AddXP(10000);
	}
	
	public void DebugAddCash()
	{
		Player.Instance.AddMoney(10000000);
	}
	
	public void DebugResetCash()
	{
		// Resets by adding the negated current total; DebugResetExperiencePoints does the same
		// with XP.
		Player.Instance.AddMoney(-Player.Instance.TotalMoney);
	}
	
	public void DebugResetExperiencePoints()
	{
		Player.Instance.AddXP(-Player.Instance.TotalXP);
	}
	
	public void DebugToggleHUD()
	{
		// Switches between fully opaque and fully transparent; any alpha other than 1 becomes 1.
		HangarHUDCanvas.alpha = HangarHUDCanvas.alpha == 1f ? 0 : 1f;
	}
	
	public void ShowMoneyPopUp()
	{
		PopUpManager.Instance.ShowAddMoneyPopUp();
	}

    protected override void Start()
	{
        base.Start();
		
		GameplayActions.Instance.OnAirplanePurchaseSuccessful += PlayAirplanePurchaseSound;
		
		GameplayActions.Instance.OnAirplanePurchaseSuccessful += HandleOnAirplanePurchaseSuccessfulEvent;
	}

	protected override void Update()
	{
		base.Update();
		
		// The H key toggles the HUD only when running in the editor.
		if (Input.GetKeyDown(KeyCode.H) && Application.isEditor)
			DebugToggleHUD();
	}
	
    protected override void Awake()
    {
        base.Awake();
		
		// The flag is read before ActivateEnableTakeOffButtonInHangarFlag is called, so this value
		// is the flag as it stood when the hangar loaded.
		TakeOffButtonCanBeDisplayed = SceneFlagsManager.Instance.EnableTakeOffButtonInHangarFlag;
		SceneFlagsManager.Instance.ActivateEnableTakeOffButtonInHangarFlag();
		
		HangarHUDCanvas = GetComponent<CanvasGroup>();
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		
		GameplayActions.Instance.OnAirplanePurchaseSuccessful -= PlayAirplanePurchaseSound;
		
		GameplayActions.Instance.OnAirplanePurchaseSuccessful -= HandleOnAirplanePurchaseSuccessfulEvent;
	}
	
	private void TryToNotifyOnMissionPlayed()
	{
		if (SceneFlagsManager.Instance.IsCurrentMissionFreeFlightModeFlag ||
		    !SceneFlagsManager.Instance.EnableTakeOffButtonInHangarFlag)
			return;
		
	}

	private void HandleOnAirplanePurchaseSuccessfulEvent(AirplaneProperties airplane)
	{
		// A purchase of an airplane that InternationalAirplaneManager also lists is registered
		// there too, at ShopSettings' default international airport index.
		if (InternationalAirplaneManager.Instance.GetAllAirplanes().Contains(airplane))
			InternationalAirplaneManager.Instance.AddAirplaneToPurchased(airplane, ShopSettings.Instance.DefaultInternationalAirportIndex);
	}
	
	private void PlayAirplanePurchaseSound(AirplaneProperties airplane)
	{
		AirplanePurchaseSound.InvokeSound();
	}

	private void RevertCustomAirplaneSkinIfNotPurchased()
	{
		OwnedAirplaneProperties airplane = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();
		
		if (airplane == null)
			return;
		
		// Only a skin that is not purchased is replaced with SkinIndexToRevert; a purchased skin
		// stays on.
		if (!AirplaneCustomizationManager.Instance.IsAirplaneSkinPurchased(airplane.GetCurrentSkin())) {
			airplane.ChangeSkin(SkinIndexToRevert);
		}
	}
	
	private void UpdateCameraPropertiesToCurrentAirplane(Transform target, float maxZoom, Vector2 cameraAngle, float currentZoom)
	{
		// The camera move is skipped when the camera or spawn point is missing, or when
		// Input.inputString holds characters typed this frame.
		if (HangarCamera == null || target == null || Input.inputString != string.Empty)
			return;
		
		HangarCamera.transform.position = target.position;
		// Only the upper zoom bound is replaced; the lower bound is kept.
		HangarCamera.ZoomRange = new Vector2(HangarCamera.ZoomRange.x, maxZoom);
		HangarCamera.SetCameraAngle(cameraAngle);
		HangarCamera.SetCameraZoom(currentZoom);
	}
}
