/*
 * Forwards the money pop-up's button actions to its AddMoneyPopUpModel. On Start it reports an
 * in-app store visit to analytics, if that manager exists, and announces that the money pop-up is
 * displayed.
 */
using UnityEngine;

public class AddMoneyPopUpController : PopUpController
{
    #region Public Methods

    /// <summary>
    /// The cast throws if CurrentModel is not an AddMoneyPopUpModel.
    /// </summary>
    public void TryToLikeAppOnFacebook()
    {
        ((AddMoneyPopUpModel)CurrentModel).TryToLikeAppOnFacebook();
    }

    public void ClosePopup()
    {
        ((AddMoneyPopUpModel)CurrentModel).ClosePopup();
    }

    #endregion

    #region Unity View

    protected override void Start()
    {
        base.Start();

        if(GoogleAnalyticsManager.Instance != null)
            {GoogleAnalyticsManager.Instance.NotifyOnVisitedInAppStore();}

        GameplayGUIActions.Instance.NotifyOnMoneyPopUpDisplay();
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
}
