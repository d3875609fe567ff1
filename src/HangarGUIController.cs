/*
 * Hangar screen controller that passes UI actions on to HangarGUIModel and HangarGUIView and keeps
 * the airplane carousel, stats panel and skin panel in step. The selected airplane is the tile the
 * magnet scroll selection has centred. UpdateAirplaneSelection passes that tile's airplane index
 * to the model, then refreshes the stats, the tile highlights and the skin interface. Initialize
 * hooks level, load and purchase events, builds the grid and restores the last used airplane.
 * Start hooks the back button. Instance is set in Awake and cleared in OnDestroy, which also
 * detaches both sets of handlers.
 */
using UnityEngine;
using System.Collections.Generic;

public class HangarGUIController : Controller {

	/// <summary>
	/// Reference to the live controller: null before Awake and again after OnDestroy.
	/// </summary>
	public static HangarGUIController Instance { get; private set; }
    
	[Header("Controllers")]
	
	[SerializeField]
	private MenuGridController airplaneGridController = null;
	
	private MenuGridController AirplaneGridController {
		get { return airplaneGridController; }
	}
	
	[SerializeField]
	private MagnetScrollRectSelection airplaneMagnetSelection = null;
	
	private MagnetScrollRectSelection AirplaneMagnetSelection {
		get { return airplaneMagnetSelection; }
	}
	
	[SerializeField]
	private MenuGridController skinSelectionGridController = null;
	
	private MenuGridController SkinSelectionGridController {
		get { return skinSelectionGridController; }
	}
	
	[SerializeField]
	private AirplaneStatsGUIController airplaneStatsGUIController = null;
	
	private AirplaneStatsGUIController AirplaneGUIStatsController {
		get { return airplaneStatsGUIController; }
	}
	
	[SerializeField]
	private SkinSelectionGUIController skinsController = null;
	
	private SkinSelectionGUIController SkinsController {
		get { return skinsController; }
	}
	
	public void ShowSocialDataLeaderboards()
	{
		((HangarGUIModel)CurrentModel).ShowSocialDataLeaderboards();
	}
	
	/// <summary>
	/// Both scaling calls hand the view the stats panel's RectTransform to animate.
	/// </summary>
	public void StartScalingAirplaneUpgrades()
	{
		((HangarGUIView)CurrentView).StartScalingAirplaneUpgrades(AirplaneGUIStatsController.CachedRectTransform);
	}
	
	public void StopScalingAirplaneUpgrades()
	{
		((HangarGUIView)CurrentView).StopScalingAirplaneUpgrades(AirplaneGUIStatsController.CachedRectTransform);
	}
	
	public void CallGoToMainMenu()
	{
		((HangarGUIModel)CurrentModel).GoToMainMenu();
	}
	
	public void CallStartGame()
	{		
		((HangarGUIModel)CurrentModel).StartMission();
	}
	
	public void ShowSkinController()
	{
		SkinsController.Show();
	}
	
	public void HideSkinController()
	{
		SkinsController.Hide();
	}
	
	/// <summary>
	/// Falls back to index 0 when nothing is centred. The value returned is the tile's airplane
	/// index, which need not equal the tile's position in the grid.
	/// </summary>
	public int GetCurrentSelectedAirplaneIndex()
	{
		if (AirplaneMagnetSelection.CurrentCenteredObject == null)
			return 0;
		
		AirplaneMenuTileController tileController = AirplaneMagnetSelection.CurrentCenteredObject.GetComponent<AirplaneMenuTileController>();
		
		return tileController.GetTileAirplaneIndex();
	}
	
	public void BuyCurrentSelectedAirplane()
	{
		((HangarGUIModel)CurrentModel).BuyAirplane(GetCurrentSelectedAirplaneIndex());
	}
	
	/// <summary>
	/// Takes a position among the grid's children, not an airplane index.
	/// </summary>
	public void SelectAirplaneByTileIndex(int index)
	{
		AirplaneMagnetSelection.CenterOnChildWithIndex(index);
	}
	
	public void UpdateAirplaneSelection()
	{
		// The model state changes first; the stats, highlight and skin refreshes all run after it.
		int airplaneIndex = GetCurrentSelectedAirplaneIndex();
		
		((HangarGUIModel)CurrentModel).UpdateAirplaneSelection(airplaneIndex);
		
		AirplaneGUIStatsController.UpdateDisplayedStats();
		
		UpdateAirplanesButtonsHighlights();
		
		SkinsController.UpdateSkinSelectionInterface();
	}
	
	public void SwitchPreviewedAirplane(int index)
	{
		((HangarGUIModel)CurrentModel).SwitchPreviewedAirplane(index);
	}
	
	public void DebugAddExperiencePoints()
	{
		((HangarGUIModel)CurrentModel).DebugAddExperiencePoints();
	}
	
	public void DebugAddCash()
	{
		((HangarGUIModel)CurrentModel).DebugAddCash();
	}
	
	public void DebugResetCash()
	{
		((HangarGUIModel)CurrentModel).DebugResetCash();
	}
	
	public void DebugResetExperiencePoints()
	{
		((HangarGUIModel)CurrentModel).DebugResetExperiencePoints();
	}
	
	public void ShowMoneyPopUp()
	{
		((HangarGUIModel)CurrentModel).ShowMoneyPopUp();
	}
	
	public void UpdateAirplanesButtonsHighlights()
	{
		List<GameObject> tilesCollection = AirplaneGridController.GetLoadedTilesCollection();
		
		// Tiles are matched by grid position against the centred index. The matching tile is
		// highlighted and every other loaded tile is explicitly un-highlighted, which clears any
		// earlier highlight.
		for (int i = 0; i < tilesCollection.Count; i++) {
			
			AirplaneMenuTileController tileController =
				tilesCollection[i].GetComponent<AirplaneMenuTileController>();
			
			if (i == AirplaneMagnetSelection.CurrentCenteredObjectIndex)
				tileController.Highlight(true);
			else
				tileController.Highlight(false);
		}
	}
	
    public override void Initialize()
    {
		base.Initialize();
		
		AttachFunctionsToEvents();
		
		// The grid must exist before TryToRecoverLastUsedAirplaneSelection, which searches its
		// loaded tiles.
		RefreshControllersGrid();
		
		TryToRecoverLastUsedAirplaneSelection();
	}
	
	protected override void Start()
	{
        base.Start();
		
		AttachToEvents();
		
		GameplayGUIActions.Instance.NotifyOnShowHangarMenu();
	}

	protected override void Update()
	{
		base.Update();
		
		SkinsController.RunDebugStuff();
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
		
		DetachFromEvents();
		
		DetachFunctionsFromEvents();
	}
	
	private void AttachToEvents()
	{
		GameplayInputActions.Instance.OnBackButton += HandleBackButtonInput;
	}
	
	private void DetachFromEvents()
	{
		GameplayInputActions.Instance.OnBackButton -= HandleBackButtonInput;
	}
	
	private void HandleBackButtonInput()
	{
		// The back button never leaves the hangar while a pop-up is shown.
		if (PopUpManager.Instance.CurrentPopUpController != null)
			return;
		
		CallGoToMainMenu();
	}

	private void TryToRecoverLastUsedAirplaneSelection()
	{
		List<GameObject> tilesCollection =
			AirplaneGridController.GetLoadedTilesCollection();
		
		// Looks for the tile whose airplane index equals the last used airplane. If one matches,
		// the code only centres on that tile's position and returns; the UpdateAirplaneSelection
		// call at the end runs only when no tile matches.
		for (int i = 0; i < tilesCollection.Count; i++) {
			
			AirplaneMenuTileController tileController =
				tilesCollection[i].GetComponent<AirplaneMenuTileController>();
			
			int tileAirplaneIndex = tileController.GetTileAirplaneIndex();
			
			if (tileAirplaneIndex == AirplaneManager.Instance.LastUsedAirplane)
			{
				SelectAirplaneByTileIndex(i);
				return;
			}
		}
		
		UpdateAirplaneSelection();
	}
	
	private void RefreshControllersGrid()
	{
		AirplaneGridController.CreateGrid();
	}

	private void AttachFunctionsToEvents()
	{
		// The grid is rebuilt on a new level, on player load and on a successful purchase. A
		// delegate runs its handlers in subscription order, so after a purchase the selection
		// refresh comes after the rebuild.
		GameplayActions.Instance.OnNewLevel += RefreshControllersGrid;
		
		SaveLoadActions.Instance.OnPlayerLoad += RefreshControllersGrid;
		
		GameplayActions.Instance.OnPurchaseSuccessful += RefreshControllersGrid;
		GameplayActions.Instance.OnPurchaseSuccessful += UpdateAirplaneSelection;
	}
	
	private void DetachFunctionsFromEvents()
	{
		GameplayActions.Instance.OnNewLevel -= RefreshControllersGrid;
		
		SaveLoadActions.Instance.OnPlayerLoad -= RefreshControllersGrid;
		
		GameplayActions.Instance.OnPurchaseSuccessful -= RefreshControllersGrid;
		GameplayActions.Instance.OnPurchaseSuccessful -= UpdateAirplaneSelection;
	}
}
