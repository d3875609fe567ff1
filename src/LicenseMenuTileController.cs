/*
 * Licence grid tile that passes state to its model (tile index, referenced licence, lock) and
 * display values to its view (header, image, price, level requirement, finished missions). A click
 * on an unlocked tile hands the index kept in the model to the root controller. Each method casts
 * CurrentModel, CurrentView or RootController to a concrete type, so a tile wired to another
 * model, view or root throws InvalidCastException.
 */
using UnityEngine;

public class LicenseMenuTileController : TileController
{
    #region Public methods

    public void SetTileIndex(int index)
    {
        ((LicenseMenuTileModel)CurrentModel).SetTileIndex(index);
    }

    public void SetReferencedLicense(MissionManager.PilotLicense license)
    {
        ((LicenseMenuTileModel)CurrentModel).SetReferencedLicense(license);
    }

    public MissionManager.PilotLicense GetReferencedLicense()
    {
        return ((LicenseMenuTileModel)CurrentModel).GetReferencedLicense();
    }

    /// <summary>
    /// The flag is passed to the model unchanged; HandleButtonClick reads the model's
    /// IsLicenseLocked to ignore clicks.
    /// </summary>
    public void LockLicense(bool useAlternateBackground = false)
    {
        ((LicenseMenuTileModel)CurrentModel).LockLicense(useAlternateBackground);
    }

    public void SetLevelRequirement(int level)
    {
        ((LicenseMenuTileView)CurrentView).SetLevelRequirement(level);
    }

    /// <summary>
    /// Both counts go to the view as given, for example 3 and 10 for three of ten missions
    /// finished.
    /// </summary>
    public void SetMissionFinishCount(int finishedMissions, int missionCount)
    {
        ((LicenseMenuTileView)CurrentView).SetMissionFinishCount(finishedMissions, missionCount);
    }

    public void SetPrice(string price)
    {
        ((LicenseMenuTileView)CurrentView).SetPrice(price);
    }

    public void UpdateTileHeader(string name)
    {
        ((LicenseMenuTileView)CurrentView).UpdateTileHeader(name);
    }

    public void UpdateTileImage(Sprite image)
    {
        ((LicenseMenuTileView)CurrentView).UpdateTileImage(image);
    }

    public void HandleButtonClick()
    {
        if (((LicenseMenuTileModel)CurrentModel).IsLicenseLocked)
        {
            return;
        }

        // The index comes from the model, set earlier through SetTileIndex, so SetTileIndex must
        // run before the tile can select anything.
        int tileKeyToSet = ((LicenseMenuTileModel)CurrentModel).TileIndex;
        ((LicenseSelectionGUIController)RootController).SelectLicenseByIndex(tileKeyToSet);
    }
    #endregion

    #region Standard methods

    /// <summary>
    /// These overrides only call the base class.
    /// </summary>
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
    #endregion

    #region Overriden methods

    protected override void HandleButtonSelect()
    {
        base.HandleButtonSelect();
    }
    #endregion
}
