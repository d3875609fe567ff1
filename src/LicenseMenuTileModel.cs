/*
 * Keeps a license tile's state: the PilotLicense it shows, whether it is locked and whether it is
 * purchased. Purchase state is worked out once, in Start, so a license set after Start does not
 * change IsLicensePurchased.
 */
using UnityEngine;

public class LicenseMenuTileModel : TileModel
{
    #region Properties

    public bool IsLicenseLocked
    {
        get;
        private set;
    }

    public bool IsLicensePurchased
    {
        get;
        private set;
    }

    private MissionManager.PilotLicense ReferencedLicense
    {
        get;
        set;
    }
    #endregion

    #region Public methods

    public MissionManager.PilotLicense GetReferencedLicense()
    {
        return ReferencedLicense;
    }

    public void SetReferencedLicense(MissionManager.PilotLicense license)
    {
        ReferencedLicense = license;
    }

    /// <summary>
    /// Sets the locked flag and also tells the view to show its lock graphics, so flag and display
    /// change together.
    /// </summary>
    public void LockLicense(bool useAlternateBackground = false)
    {
        IsLicenseLocked = true;
        ((LicenseMenuTileView)CurrentView).LockLicense(useAlternateBackground);
    }

    protected override void Start()
    {
        base.Start();
        CheckPurchaseState();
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

    #region Private methods

    private void CheckPurchaseState()
    {
        // Defaults to purchased, so with no ContentVersionManager or no license the tile counts as
        // owned; the flag is cleared only for a CONCORDE_DLC license whose content is reported
        // unavailable.
        IsLicensePurchased = true;
        if (ContentVersionManager.Instance == null || ReferencedLicense == null)
        {
            return;
        }

        if (ReferencedLicense.LicenseContentVersion == ContentVersionManager.ContentVersion.CONCORDE_DLC
            && !ContentVersionManager.Instance.CheckContentVersionAvailability(ContentVersionManager.ContentVersion.CONCORDE_DLC))
        {
            IsLicensePurchased = false;
        }
    }
    #endregion
}
