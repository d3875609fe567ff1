/*
 * Checks the Android application license once and remembers a passing result. On a non-Android
 * platform, a stored pass marker or no server connection, Start destroys the object without
 * checking. Otherwise it authenticates with the game service if needed, then sends the license
 * request. A licensed result sets CanStartGame and stores the marker so later launches skip the
 * check. Any other result shows a failure popup whose buttons both quit.
 */
using UnityEngine;

public class CheckAndriodAppLicenseManager : PropertiesCache
{
    #region Variables
    /// <summary>
    /// Progress runs NONE, IN_PROGRESS, REQUEST_SENDED, then CORRECT_LICENSE or WRONG_LICENSE.
    /// </summary>
    public enum LicenseProgressState
    {
        NONE,
        IN_PROGRESS,
        REQUEST_SENDED,
        CORRECT_LICENSE,
        WRONG_LICENSE
    };

    //hidden
    public static CheckAndriodAppLicenseManager Instance { get; private set; }
    public bool CanStartGame { get; set; }
    private LicenseProgressState CurrentLicenseProgressState { get; set; }
    private float LicenseRequestTimeLeft { get; set; }
    private string PlayerPrefsSaveLicenseKey { get { return "CurrentLicenseProgressConnectionState"; } }
    /// <summary>
    /// Fixed marker written to PlayerPrefs after a licensed result and compared on each Start.
    /// </summary>
    private int ValueToSave { get { return 1023; } }

    //serialize fields
    [SerializeField]
    private string failureLicenseProgressLocalizationKey = "LICENSING_FAILURE";
    private string FailureLicenseProgressLocalizationKey { get { return failureLicenseProgressLocalizationKey; } }
    #endregion

    #region Methods

    #region MonoBehaviour
    protected override void Start()
    {
        base.Start();

        if (Application.platform != RuntimePlatform.Android)
        {
            Destroy(gameObject);
            return;
        }

        // PlayerPrefs.GetInt returns 0 for a missing key, so a first launch never matches the
        // marker and the check proceeds.
        int licenseValue = PlayerPrefs.GetInt(PlayerPrefsSaveLicenseKey);
        if (licenseValue == ValueToSave)
        {
            Destroy(gameObject);
            return;
        }

        // Without a connection no check runs this launch, and no marker is written, so the next
        // launch tries again.
        if (ServerTimeManager.Instance.HaveServerConection == false)
        {
            Destroy(gameObject);
            return;
        }

        TryToCheckAndriodAppLicense();
    }
    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();

        CheckAndriodAppLicenseManager.Instance = this;
    }

    protected virtual void OnDestroy()
    {
        Instance = null;
    }
    #endregion


    private void TryToCheckAndriodAppLicense()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            CurrentLicenseProgressState = LicenseProgressState.NONE;
            return;
        }

        CurrentLicenseProgressState = LicenseProgressState.IN_PROGRESS;

        if (SocialDataManager.Instance.IsAuthenticated == false)
        {
            // Subscribing before requesting authentication lets a state change raised during the
            // request reach SendLicenseRequest.
            UM_GameServiceManager.OnConnectionStateChnaged += SendLicenseRequest;
            SocialDataManager.Instance.RequestAuthentication();
        }
        else
        {
            SendLicenseRequest(UM_ConnectionState.CONNECTED);
        }
    }

    private void SendLicenseRequest(UM_ConnectionState connectionState)
    {
        // Unsubscribing first keeps later connection changes from sending further requests.
        UM_GameServiceManager.OnConnectionStateChnaged -= SendLicenseRequest;

        CurrentLicenseProgressState = LicenseProgressState.REQUEST_SENDED;
        AN_LicenseManager.OnLicenseRequestResult += LicenseRequestResult;
        AN_LicenseManager.instance.StartLicenseRequest(AndroidNativeSettings.Instance.base64EncodedPublicKey);
    }

    private void LicenseRequestResult(AN_LicenseRequestResult licenseRequestResult)
    {
        if (licenseRequestResult.Status == AN_LicenseRequestResultType.LICENSED)
        {
            CanStartGame = true;
            CurrentLicenseProgressState = LicenseProgressState.CORRECT_LICENSE;
            // With the marker saved, later Starts destroy the object before any request.
            PlayerPrefs.SetInt(PlayerPrefsSaveLicenseKey, ValueToSave);
        }
        else
        {
            CurrentLicenseProgressState = LicenseProgressState.WRONG_LICENSE;
            StartExitFromApplication();
        }
    }

    //obsługa błędu licencji
    private void StartExitFromApplication()
    {
        StopAllCoroutines();

        PopUpManager.Instance.ShowInformation(FailureLicenseProgressLocalizationKey);
        // Success and fail both quit, so neither popup choice lets play continue after an
        // unlicensed result.
        PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(Application.Quit);
        PopUpManager.Instance.LastAddedPopUpController.AttachToFailEvent(Application.Quit);
    }
    #endregion
}
