/*
 * Fills the shop grid by cloning the template tile once for each airplane the manager returns.
 * Each clone gets the airplane's name, price, image and owned count, and is then added to
 * LoadedGridTiles. The base CreateGrid runs first, and the template is hidden only after every
 * clone is made.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class WorldMapAirplaneShopGridModel : MenuGridModel {



    public override void CreateGrid() {
        base.CreateGrid();

        List<AirplaneProperties> airplanes = InternationalAirplaneManager.Instance.GetAllAirplanes();

        for (int i = 0; i < airplanes.Count; i++) {
            AirplaneProperties curAirplane = airplanes[i];

            WorldMapAirplaneShopTileController tempAirplaneGridTile = GameObject.Instantiate(SelectionTile).GetComponent<WorldMapAirplaneShopTileController>();
            SetUpGridButton(tempAirplaneGridTile.gameObject);
            tempAirplaneGridTile.UpdateTileText(curAirplane.AirplaneFullName);
            // The index is read before the Add below, so it equals the tile's position in
            // LoadedGridTiles; starting from an empty list, tiles get 0, 1, 2.
            tempAirplaneGridTile.SetTileIndex(LoadedGridTiles.Count);

            tempAirplaneGridTile.SetAirplanePrice(curAirplane.GetPrice());
            tempAirplaneGridTile.SetAirplaneImage(curAirplane.HangarAirplaneImage);

            // The owned count is looked up by AirplaneIdentificationName, not by the full name
            // shown on the tile.
            int purchasedCount = InternationalAirplaneManager.Instance.GetPurchasedAirplanesCountByType(curAirplane.AirplaneIdentificationName);
            tempAirplaneGridTile.SetSimilarAirplaneCount(purchasedCount);

            LoadedGridTiles.Add(tempAirplaneGridTile.gameObject);
        }

        // This runs even when there are no airplanes, leaving an empty grid.
        SelectionTile.SetActive(false);
    }

    /// <summary>
    /// This and the lifecycle overrides below only call the base class.
    /// </summary>
    public override void Initialize() {
        base.Initialize();
    }

    // Use this for initialization
    protected override void Start() {
        base.Start();
    }

    // Update is called once per frame
    protected override void Update() {
        base.Update();
    }

    protected override void Awake() {
        base.Awake();
    }

    protected override void OnDestroy() {
        base.OnDestroy();
    }
}
