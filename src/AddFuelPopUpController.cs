/*
 * Forwards the fuel pop-up's button actions to its AddFuelPopUpModel. On Start it reports an
 * in-app store visit to analytics and announces that the fuel pop-up is displayed.
 */
using UnityEngine;

public class AddFuelPopUpController : PopUpController
{
    #region Public Methods

    /// <summary>
    /// The cast throws if CurrentModel is not an AddFuelPopUpModel.
    /// </summary>
    public void TryToLikeAppOnFacebook()
    {
        ((AddFuelPopUpModel)CurrentModel).TryToLikeAppOnFacebook();
    }

    public void ClosePopup()
    {
        ((AddFuelPopUpModel)CurrentModel).ClosePopup();
    }

    #endregion

    #region Unity View

    protected override void Start()
    {
        base.Start();

        if(GoogleAnalyticsManager.Instance != null)
            {GoogleAnalyticsManager.Instance.NotifyOnVisitedInAppStore();}

        GameplayGUIActions.Instance.NotifyOnFuelPopUpDisplay();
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
