/*
 * Forwards tutorial-element scaling requests to the attached view, casting CurrentView to
 * HUDTutorialElementsView on each call. The remaining lifecycle overrides only call their base
 * methods.
 */
using UnityEngine;

public class HUDTutorialElementsController : Controller
{

	public void 
	StartScalingCollection(HUDTutorialElementsView.Elements elementsType)
    {
        ((HUDTutorialElementsView)CurrentView).StartScalingCollection(elementsType);
    }

    public void 
    StopScalingCurrentCollection()
    {
        ((HUDTutorialElementsView)CurrentView).StopScalingCurrentCollection();
    }

    protected override void
    Start()
    {
        base.Start();
    }

    protected override void
    Update()
    {
        base.Update();
    }

    protected override void
    Awake()
    {
        base.Awake();
    }
}
