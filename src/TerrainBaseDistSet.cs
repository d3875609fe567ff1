/*
 * Applies the Inspector base-map and detail distances to the Terrain on the same object at Start.
 * In the editor it also reapplies them every Update, so field edits show immediately; during play
 * they are set once.
 */
using UnityEngine;


[ExecuteInEditMode]
public class TerrainBaseDistSet : PropertiesCache
{

    public float baseMapDistance = 2000f;
    public float detailMapDistance = 2000f;

    private Terrain TargetTerrain { get; set; }

    protected override void Start()
    {
        base.Start();
        TargetTerrain = GetComponent<Terrain>();
        TargetTerrain.basemapDistance = baseMapDistance;
        TargetTerrain.detailObjectDistance = detailMapDistance;
    }

    protected override void Update()
    {
        base.Update();
        if (Application.isPlaying || TargetTerrain == null)
        {
            return;
        }

        TargetTerrain.basemapDistance = baseMapDistance;
        TargetTerrain.detailObjectDistance = detailMapDistance;
    }
}
