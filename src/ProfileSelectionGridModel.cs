/*
 * Shows one tile per saved profile with its name, level and company icon. Level and icon are read
 * from Player.Instance, which reflects only the current profile. So RetrieveProfileData switches
 * to each profile in turn, records its values into lists aligned with the names, then switches
 * back. CreateGrid must call it before the loop because the lists start null.
 */
using UnityEngine;
using System.Collections.Generic;

public class ProfileSelectionGridModel:MenuGridModel
{
    #region Implementation of IModel

	public ProfileSelectionGridModel():base()
	{
		
	}
	
    /********************************
	 *  Implementation of MenuGridModel
	 * ******************************/

    private List<int> ProfilePictureIndexes { get; set; }
    /// <summary>
    /// The three lists are parallel: entry i of each belongs to profile i.
    /// </summary>
    private List<int> ProfileLevelNumbers { get; set; }
    private List<string> ProfileNames { get; set; }

    public override void CreateGrid()
    {
        base.CreateGrid();

        RetrieveProfileData();

        for (int i = 0; i < ProfileNames.Count; i++)
        {
            var newMenuTileController = (Instantiate(SelectionTile) as GameObject).GetComponent<PlayerProfileMenuTileController>();
            SetUpGridButton(newMenuTileController.gameObject);
            // The profile's stored icon index must fall within the company icon list.
            var companyIcon = CompanyIconManager.Instance.CompanyIcons[ProfilePictureIndexes[i]];

            newMenuTileController.UpdateTileText(ProfileNames[i]);
            newMenuTileController.UpdateLevelNumber(ProfileLevelNumbers[i]);
            newMenuTileController.UpdateTileLogo(companyIcon);
            newMenuTileController.SetTilePlayerProfileIndex(i);
            LoadedGridTiles.Add(newMenuTileController.gameObject);
        }

        SelectionTile.SetActive(false);

    }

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

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    /// <summary>
    /// Each switch of the current profile changes what Player.Instance returns, so values are read
    /// right after each switch. Restoring the saved name at the end leaves the same profile active
    /// as before the call.
    /// </summary>
    private void RetrieveProfileData()
    {
        ProfileNames = ProfileManager.Instance.ProfilesNames;
        ProfilePictureIndexes = new List<int>();
        ProfileLevelNumbers = new List<int>();

        var currentProfileName = ProfileManager.Instance.CurrentProfileName;

        for (int i = 0; i < ProfileNames.Count; i++)
        {
            ProfileManager.Instance.SetCurrentProfile(ProfileNames[i], false);

            ProfilePictureIndexes.Add(Player.Instance.CompanyIconIndex);
            // The stored level is shown one higher, e.g. 0 appears as 1.
            ProfileLevelNumbers.Add(Player.Instance.CurrentLevel + 1);
        }

        ProfileManager.Instance.SetCurrentProfile(currentProfileName, false);
    }

    #endregion
}
