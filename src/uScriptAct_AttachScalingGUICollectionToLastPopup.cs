/*
 * Reads the pop-up manager's most recently added pop-up controller and starts scaling the chosen
 * HUD element collection through GameGUIController. Scaling starts at once when there is no pop-up
 * or when the pop-up is already active. Otherwise it starts from the pop-up's display event.
 * StopScaling is registered on the pop-up's success event only when the flag is set and a pop-up
 * exists.
 */
using UnityEngine;

/// <summary>
/// Starts pulsing a HUD element collection when the last added pop-up is displayed and, if asked, stops it when that
/// pop-up is dismissed. Counterpart of uScriptAct_StopScalingGUICollection.
/// </summary>
[NodePath("Actions/GUI")]
[FriendlyName("Attach Scaling GUI Collection To Last Popup")]
public class uScriptAct_AttachScalingGUICollectionToLastPopup : uScriptLogic
{
    #region Constructors

    public uScriptAct_AttachScalingGUICollectionToLastPopup() { }

    #endregion

    #region Output

    [FriendlyName("Out")]
    public bool Out
    {
        get { return true; }
    }

    #endregion

    #region Public methods

    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("Elements Type")]
        HUDTutorialElementsView.Elements elementsType,

        [FriendlyName("Attach Stop Scaling Elements To Last Popup")]
        bool attachStopScalingElementsToLastPopup
    )
    {
        // The type is stored rather than passed along because StartScaling can run later as an
        // argument-less display-event callback, and it reads this value only at that point.
        ElementsType = elementsType;

        PopUpController lastPopUp = PopUpManager.Instance.LastAddedPopUpController;

        // With no pop-up there is nothing to wait for, so scaling starts at once and the method
        // returns before a stop callback could be attached.
        if (lastPopUp == null)
        {
            StartScaling();
            return;
        }

        // An inactive pop-up is not yet shown, so the start waits for its display event; an active
        // one is already showing, so waiting would miss it.
        if (!lastPopUp.isActiveAndEnabled)
        {
            lastPopUp.AttachToDisplayEvent(StartScaling);
        }
        else
        {
            StartScaling();
        }

        if (attachStopScalingElementsToLastPopup)
        {
            lastPopUp.AttachToSuccessEvent(StopScaling);
        }
    }

    #endregion

    #region Private members

    /// <summary>
    /// One value is shared by every callback this instance registered, so a second In call before a
    /// pending display event overwrites it and that callback then scales the newer collection.
    /// </summary>
    private HUDTutorialElementsView.Elements ElementsType { get; set; }

    private void StartScaling()
    {
        GameGUIController.Instance.StartScalingCollection(ElementsType);
    }

    private void StopScaling()
    {
        GameGUIController.Instance.StopScalingCurrentCollection();
    }

    #endregion
}
