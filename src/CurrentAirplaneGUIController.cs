/*
 * Keeps the current-airplane label in sync. In Start it hooks the view's UpdateDisplayedText to
 * the purchase and airplane-change events, and in OnDestroy it unhooks the same handlers.
 */
using UnityEngine;

public class CurrentAirplaneGUIController : Controller {

    public override void Initialize()
    {
        base.Initialize();
    }

    protected override void Start()
    {
        base.Start();
		// The cast throws InvalidCastException if CurrentView is not a CurrentAirplaneGUIView.
		GameplayActions.Instance.OnPurchaseSuccessful += ((CurrentAirplaneGUIView)this.CurrentView).UpdateDisplayedText;
		GameplayActions.Instance.OnPlayerAirplaneChanged += ((CurrentAirplaneGUIView)this.CurrentView).UpdateDisplayedText;
		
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
		GameplayActions.Instance.OnPurchaseSuccessful -= ((CurrentAirplaneGUIView)this.CurrentView).UpdateDisplayedText;
		GameplayActions.Instance.OnPlayerAirplaneChanged -= ((CurrentAirplaneGUIView)this.CurrentView).UpdateDisplayedText;
	}
}
