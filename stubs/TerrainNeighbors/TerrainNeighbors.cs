// Stand-in for the TerrainNeighbors helper script (joins a terrain tile to the tiles around it): not the script.
using UnityEngine;

public class TerrainNeighbors : MonoBehaviour
{
    public Terrain left;
    public Terrain right;
    public Terrain top;
    public Terrain bottom;

    public void SetupNeighbors()
    {
        Terrain terrain = GetComponent<Terrain>();
        if (terrain != null)
        {
            terrain.SetNeighbors(left, top, right, bottom);
        }
    }
}
