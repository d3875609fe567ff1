using UnityEngine;
using UnityEngine.UI;

// Controller should be Initialized before its Model and is responsible for communication with other controllers
// Controller should use some of methods in its Model
// Controller can also call its View methods but it does not do that typically
// Controller comunicates with View by using events
// Controller only knows about generic View

public class ProfileSelectionWindowController : Controller
{
    #region Serialize Fields

    [Header("References")]
    [SerializeField]
    private ProfileSelectionGridModel profileSelectionController;

    [SerializeField]
    private ScreenFadeController fadeController;

    #endregion

    #region Private Properties

    private ProfileSelectionGridModel ProfileSelectionController
    {
        get { return profileSelectionController; }
    }

    private ScreenFadeController FadeController
    {
        get { return fadeController; }
    }

    #endregion
    #region Public Methods

    public void DisplayWindow()
    {
        FadeController.FadeIn();
        RefreshControllersGrid();
    }

    public void HideWindow()
    {
        FadeController.FadeOut();
    }

    #endregion

    #region Unity Methods

    protected override void Start()
    {
        base.Start();

        RefreshControllersGrid();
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

    #region Private Methods

    private void RefreshControllersGrid()
    {
        ProfileSelectionController.CreateGrid();
    }

    #endregion
}
