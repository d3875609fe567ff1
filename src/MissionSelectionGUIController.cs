using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Controller of the campaign view of the main menu: the grid of the selected licence's missions
/// (its tiles call SelectMissionByIndex) and the mission details windows (MissionSelectionGUIModel).
/// </summary>
public class MissionSelectionGUIController : Controller
{
	#region Editor fields

	[SerializeField]
	private MenuGridController missionGridController;

	#endregion

	#region Private properties

	private MenuGridController MissionGridController
	{
		get { return missionGridController; }
	}

	private MissionSelectionGUIModel MissionSelectionModel
	{
		get { return (MissionSelectionGUIModel)CurrentModel; }
	}

	#endregion

	#region Public methods

	/// <summary>
	/// Selects the mission of the current licence at the given tile index: it becomes the last
	/// selected mission, its details are shown and the start button shows whether it may start.
	/// </summary>
	public void SelectMissionByIndex(int index)
	{
		List<MissionPropertiesData> missionsCollection = MissionManager.Instance.GetMissionsForCurrentSelectedLicense();
		MissionPropertiesData selectedMission = missionsCollection[index];

		MissionManager.Instance.LastSelectedMissionPropertiesData = selectedMission;

		MissionSelectionModel.ShowMissionDetails(selectedMission);
		MainMenuGUIController.Instance.UpdateStartButtonVisibility(MissionSelectionModel.CanStartCurrentSelectedMission(selectedMission));
	}

	public void RefreshControllersGrid()
	{
		MissionGridController.CreateGrid();
	}

	public void HideMissionDetailsWindow()
	{
		MissionSelectionModel.HideMissionDetailsWindow();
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
}
