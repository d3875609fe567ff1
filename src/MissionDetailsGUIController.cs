/*
 * Drives the mission details panel: Show and Hide fade it through the serialized
 * ScreenFadeController, and mission changes are forwarded to the current model. That model must be
 * a MissionDetailsGUIModel, since the 'as' cast would otherwise give null.
 */
using UnityEngine;


public class MissionDetailsGUIController : Controller
{
    /// <summary>
    /// Assigned in the inspector; Show and Hide reach it through FadeController.
    /// </summary>
    [SerializeField]
    private ScreenFadeController fadeController;

    private ScreenFadeController FadeController
    {
        get { return fadeController; }
    }

    #region Public Methods

    public void Show()
    {
        FadeController.FadeIn(false);
    }

    public void Hide()
    {
        FadeController.FadeOut(false);
    }

    public void SetDisplayedMission(MissionPropertiesData mission)
    {
        // Locked missions are ignored, so the panel keeps displaying the previous mission.
        if (mission.IsLocked)
        {
            return;
        }

        (CurrentModel as MissionDetailsGUIModel).SetDisplayedMission(mission);
    }

    /// <summary>
    /// Asks the model to redraw the mission it already holds.
    /// </summary>
    public void RefreshDisplayedMission()
    {
        (CurrentModel as MissionDetailsGUIModel).RefreshDisplayedMission();
    }

    #endregion

    #region Implementation of IController

	public override void Initialize ()
	{
		base.Initialize();

    }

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

}
