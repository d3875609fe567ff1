/*
 * Builds the upgrade shop grid from the GameObjects passed in, each expected to carry an
 * AirplaneUpgrade component. Each tile shows a numbered header, price and description. Its state
 * comes from the custom airplane currently in use: installed, purchased, or neither. After the
 * template is hidden, RecoverSelection gives event-system focus to the grid's first child.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.EventSystems;

public class UpgradesGridModel : MenuGridModel
{
    #region Implementation of IModel

    public UpgradesGridModel()
        : base()
    {

    }

    /********************************
	 *  Implementation of MenuGridModel
	 * ******************************/

    public override void CreateGrid(List<GameObject> upgradesToLoad)
    {
        base.CreateGrid(upgradesToLoad);
        var availableUpgrades = upgradesToLoad;
        var playerTemporaryAirplaneProperties = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();

        for (int i = 0; i < availableUpgrades.Count; i++)
        {
            // GetComponent returns null when the object has no AirplaneUpgrade, and the reads
            // below would then fail.
            var currentUpgradeProperties = availableUpgrades[i].GetComponent<AirplaneUpgrade>();
            var newMenuTileController = (Instantiate(SelectionTile) as GameObject).GetComponent<UpgradeMenuTileController>();
            SetUpGridButton(newMenuTileController.gameObject);

            // The header number is one-based, e.g. the third upgrade gets 3.
            newMenuTileController.SetUpgradeHeaderWithIndex(currentUpgradeProperties.Header, i + 1);
            newMenuTileController.SetTileIndex(i);
            var price = currentUpgradeProperties.Price.ToString();
            newMenuTileController.SetCost(price);
            newMenuTileController.SetDescription(currentUpgradeProperties.Description);

            // Installed is checked first, so an upgrade that is both owned and installed shows as
            // installed.
            if (playerTemporaryAirplaneProperties.IsUpgradeInstalled(currentUpgradeProperties.Identifier))
            {
                newMenuTileController.SetAsInstalled();
            }
            else if (playerTemporaryAirplaneProperties.IsUpgradeOwned(currentUpgradeProperties.Identifier))
            {
                newMenuTileController.SetAsPurchased();
            }

            LoadedGridTiles.Add(newMenuTileController.gameObject);
        }
        SelectionTile.SetActive(false);

        // Recover the selection
        RecoverSelection();
    }

    public override void Initialize()
    {
        base.Initialize();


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


    #endregion

    #region Private Methods

    /// <summary>
    /// Does nothing on an empty grid; otherwise it selects whatever sits first under
    /// SelectionGrid's transform in the hierarchy.
    /// </summary>
    private void RecoverSelection()
    {
        var gridTransform = SelectionGrid.transform;

        if (gridTransform.childCount > 0)
        {
            var firstChild = gridTransform.GetChild(0);
            EventSystemSelectionController.Instance.Select(firstChild.gameObject);
        }
	}
    #endregion
}
