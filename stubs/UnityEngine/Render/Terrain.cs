// Stand-in for the Unity engine (Terrain, TerrainData): not the engine; a terrain samples its heightmap, nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class TerrainData : Object
    {
        private float[,] m_Heights = new float[33, 33];
        private Vector3 m_Size = new Vector3(1000f, 600f, 1000f);

        public int heightmapResolution
        {
            get { return m_Heights.GetLength(0); }
            set
            {
                // Any value of at least 1 is taken as it is, and the heights are reset to zero,
                // whereas Unity keeps the resolution to a power of two plus one, from 33 to 4097.
                int res = Math.Max(1, value);
                m_Heights = new float[res, res];
            }
        }
        public Vector3 size { get { return m_Size; } set { m_Size = value; } }

        // Height in world units at a heightmap sample.
        public float GetHeight(int x, int y)
        {
            int res = heightmapResolution;
            x = Mathf.Clamp(x, 0, res - 1);
            y = Mathf.Clamp(y, 0, res - 1);
            return m_Heights[y, x] * m_Size.y;
        }

        // Height in world units at normalized coordinates (bilinear).
        public float GetInterpolatedHeight(float x, float y)
        {
            int res = heightmapResolution;
            if (res == 1) return GetHeight(0, 0);
            float fx = Mathf.Clamp01(x) * (res - 1), fy = Mathf.Clamp01(y) * (res - 1);
            int x0 = Math.Min((int)fx, res - 2), y0 = Math.Min((int)fy, res - 2);
            float tx = fx - x0, ty = fy - y0;
            float h0 = Mathf.LerpUnclamped(GetHeight(x0, y0), GetHeight(x0 + 1, y0), tx);
            float h1 = Mathf.LerpUnclamped(GetHeight(x0, y0 + 1), GetHeight(x0 + 1, y0 + 1), tx);
            return Mathf.LerpUnclamped(h0, h1, ty);
        }

        // Normalized heights [y, x], as Unity keeps them.
        public float[,] GetHeights(int xBase, int yBase, int width, int height)
        {
            float[,] result = new float[height, width];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++) result[y, x] = m_Heights[yBase + y, xBase + x];
            }
            return result;
        }
        public void SetHeights(int xBase, int yBase, float[,] heights)
        {
            for (int y = 0; y < heights.GetLength(0); y++)
            {
                for (int x = 0; x < heights.GetLength(1); x++) m_Heights[yBase + y, xBase + x] = Mathf.Clamp01(heights[y, x]);
            }
        }
    }

    public sealed class Terrain : Behaviour
    {
        public TerrainData terrainData { get; set; }
        public float basemapDistance { get; set; } = 1000f;
        public float detailObjectDistance { get; set; } = 80f;
        public bool drawHeightmap { get; set; } = true;

        private Terrain leftNeighbor;
        private Terrain topNeighbor;
        private Terrain rightNeighbor;
        private Terrain bottomNeighbor;

        // The first enabled terrain on an active object.
        public static Terrain activeTerrain
        {
            get
            {
                Terrain[] all = activeTerrains;
                return all.Length > 0 ? all[0] : null;
            }
        }
        public static Terrain[] activeTerrains
        {
            get
            {
                List<Terrain> list = new List<Terrain>();
                foreach (Terrain t in FindObjectsOfType<Terrain>())
                {
                    if (t.enabled && t.gameObject.activeInHierarchy) list.Add(t);
                }
                return list.ToArray();
            }
        }

        public void SetNeighbors(Terrain left, Terrain top, Terrain right, Terrain bottom)
        {
            leftNeighbor = left;
            topNeighbor = top;
            rightNeighbor = right;
            bottomNeighbor = bottom;
        }

        // Height of the terrain surface under a world position, relative to the terrain's own y (0 without data).
        public float SampleHeight(Vector3 worldPosition)
        {
            if (terrainData == null) return 0f;
            Vector3 local = worldPosition - transform.position;
            Vector3 size = terrainData.size;
            float nx = size.x != 0f ? local.x / size.x : 0f;
            float nz = size.z != 0f ? local.z / size.z : 0f;
            return terrainData.GetInterpolatedHeight(nx, nz);
        }
    }
}
