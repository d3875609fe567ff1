/*
 * Holds the fuel pop-up's logic: a Facebook like request closes the pop-up, and closing hides the
 * last unqueued pop-up as a success. While the object lives, each successful cash or fuel in-app
 * purchase plays the purchase sound, using handlers subscribed in Start and removed in OnDestroy.
 */
using UnityEngine;

public class AddFuelPopUpModel : PopUpModel
{
    #region Public Properties

    public PurchaseManager.InAppNameType InAppNameType { get { return inAppNameType; } }

    #endregion

    #region Serialize Fields

    [SerializeField] private PurchaseManager.InAppNameType inAppNameType;

    [SerializeField]
    private CustomSoundEventHandler purchaseSound;

    #endregion

    #region Private Properties

    private CustomSoundEventHandler PurchaseSound { get { return purchaseSound; } }

    #endregion

    #region Public Methods

    public void TryToLikeAppOnFacebook()
    {
        FacebookManager.Instance.TryToLikeFacebookPage();
        // Closes the pop-up in the same call, right after the like is requested.
        ClosePopup();
    }

    public void ClosePopup()
    {
        // Acts on whichever pop-up PopUpManager last added without queue, not on this model's own
        // controller.
        PopUpManager.Instance.LastAddedPopUpControllerWithoutQueue.HidePopUpWindowWithSuccess();
    }

    #endregion

    #region Unity View
    
    protected override void Start()
    {
        base.Start();
        GameplayActions.Instance.OnInAppCashPurchaseSuccessful += HandleInAppPurchaseSuccess;
        GameplayActions.Instance.OnInAppFuelPurchaseSuccessful += HandleInAppPurchaseSuccess;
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
        GameplayActions.Instance.OnInAppCashPurchaseSuccessful -= HandleInAppPurchaseSuccess;
        GameplayActions.Instance.OnInAppFuelPurchaseSuccessful -= HandleInAppPurchaseSuccess;
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// The amount is ignored, and cash and fuel purchases both end here.
    /// </summary>
    private void HandleInAppPurchaseSuccess(int money)
    {
        PurchaseSound.InvokeSound();
    }

    #endregion
}
