// Stand-in for Stan's Assets Android Native (AN_LicenseManager, the Play licensing client): not the plugin; it always refuses.
using System;
using UnityEngine;

/// <summary>
/// There is no licensing server here, and none is faked: every request is answered NOT_LICENSED on the next frame,
/// whatever key is given. It never answers LICENSED.
/// </summary>
public class AN_LicenseManager : SA_Singleton<AN_LicenseManager>
{
    public static event Action<AN_LicenseRequestResult> OnLicenseRequestResult = delegate { };

    public static AN_LicenseManager instance
    {
        get { return Instance; }
    }

    public void StartLicenseRequest(string base64PublicKey)
    {
        Later(() =>
        {
            Debug.Log("[AN_LicenseManager] no licensing server: licence refused");
            OnLicenseRequestResult(new AN_LicenseRequestResult(AN_LicenseRequestResultType.NOT_LICENSED));
        });
    }
}
