using UnityEngine;

/// <summary>
/// Controller of the HUD's target indicator (TargetIndicatorView): GameGUIController passes it the
/// target's screen position and distance, or hides it.
/// </summary>
public class TargetIndicatorController : Controller
{
	#region Public methods

	public void SetTargetIndicatorPosition(Vector3 indicatorPosition, float distance)
	{
		((TargetIndicatorView)CurrentView).UpdateIconLayout(indicatorPosition, distance);
	}

	public void HideTargetIndicator()
	{
		((TargetIndicatorView)CurrentView).HideDirectionIcons();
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
