/*
 * Scene-wide access point for the pilot-license list. It rebuilds the license grid through
 * MenuGridController, maps indices to tile transforms and centers the magnet scroll on an index.
 * On selection it stores the chosen license type in MissionManager before moving the main menu to
 * the campaign view. The grid is built once in Start and rebuilt whenever GameplayActions reports
 * a new level, a language change or added DLC; OnDestroy removes those three handlers.
 */
using UnityEngine;
using System.Collections.Generic;

public class LicenseSelectionGUIController : Controller
{
    #region Editor fields
    [SerializeField] private MainMenuGUIController menuGUIController;
    [SerializeField] private MagnetScrollRectSelection licenseMagnetScroll;
    [SerializeField] private MenuGridController licenseGridController;
    #endregion
    
    #region Static fields and properties
    public static LicenseSelectionGUIController Instance
    {
        get;
        private set;
    }
    #endregion 	
    #region Public properties
    public MenuGridController LicenseGridController
    {
        get { return licenseGridController; }
    }
    
    public MagnetScrollRectSelection LicenseMagnetScroll
    {
        get { return licenseMagnetScroll; }
    }
    #endregion

    #region Private properties
    private LicenseSelectionGUIModel LicenseSelectionModel
    {
        get;
        set;
    }
    
    private MainMenuGUIController MenuGUIController
    {
        get { return menuGUIController; }
    }
    #endregion 	
    #region Public methods
    /// <summary>
    /// Index follows the order of GetLoadedTilesCollection; any index outside 0..Count-1 yields
    /// null instead of throwing.
    /// </summary>
    public RectTransform GetLicenseRectTransformAtIndex(int index)
    {
        List<GameObject> missionTilesList = LicenseGridController.GetLoadedTilesCollection();
        if (index < 0 || index >= missionTilesList.Count)
        {
            return null;
        }
        return missionTilesList[index].GetComponent<RectTransform>();
    }
    
    public void SelectLicenseByIndex(int index)
    {
		// The index is applied to PilotLicensesCollection, so it must match that collection's
		// order and range.
		MissionManager.Instance.LastSelectedPilotLicense = MissionManager.Instance.PilotLicensesCollection[index].Type;
		MenuGUIController.GoToCampaignView();
    }
    
	public void ScrollToLicenseByIndex(int index)
	{
		LicenseMagnetScroll.CenterOnChildWithIndex(index);
	}

    public void RefreshLicensesGrid()
    {
        LicenseGridController.CreateGrid();
    }

    public override void Initialize()
    {
        base.Initialize();
    }

	#endregion 	
    
    #region Protected methods
    protected override void Start()
    {
        base.Start();

        LicenseSelectionModel = CurrentModel as LicenseSelectionGUIModel;
        RefreshLicensesGrid();
        // Subscriptions are made after the first build, and each is paired with the matching
        // removal in OnDestroy so GameplayActions stops calling into a destroyed object.
        GameplayActions.Instance.OnNewLevel += RefreshLicensesGrid;
        GameplayActions.Instance.OnLanguageChange += RefreshLicensesGrid;
        GameplayActions.Instance.OnAddDLC += RefreshLicensesGrid;
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();

        // Assigned in Awake so other objects can reach the instance from their own Start.
        Instance = this;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        
        GameplayActions.Instance.OnNewLevel -= RefreshLicensesGrid;
        GameplayActions.Instance.OnLanguageChange -= RefreshLicensesGrid;
        GameplayActions.Instance.OnAddDLC -= RefreshLicensesGrid;
    }
    #endregion
}
