using UnityEngine;

/// <summary>
/// Controller of the hangar's skin selection panel (SkinSelectionGUIModel / SkinSelectionGUIView):
/// the hangar shows and hides it and refreshes it when the selected airplane changes.
/// </summary>
public class SkinSelectionGUIController : Controller
{
	#region Public methods

	public void Show()
	{
		gameObject.SetActive(true);
		UpdateSkinSelectionInterface();
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}

	public void UpdateSkinSelectionInterface()
	{
		((SkinSelectionGUIView)CurrentView).UpdateSkinSelectionInterface();
	}

	/// <summary>
	/// In the editor only: digit keys change the skin of the selected airplane.
	/// </summary>
	public void RunDebugStuff()
	{
		if (Application.isEditor == false)
		{
			return;
		}

		((SkinSelectionGUIModel)CurrentModel).DebugChangeSkinWithKeys();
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
