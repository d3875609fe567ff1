// Stand-in for the Unity engine (LayerMask): not the engine; layer names come from a small table.

namespace UnityEngine
{
    public struct LayerMask
    {
        private static readonly string[] s_Names = new string[32];

        static LayerMask()
        {
            s_Names[0] = "Default";
            s_Names[1] = "TransparentFX";
            s_Names[2] = "Ignore Raycast";
            s_Names[4] = "Water";
            s_Names[5] = "UI";
        }

        private int m_Mask;

        public int value { get { return m_Mask; } set { m_Mask = value; } }

        public static implicit operator int(LayerMask mask) { return mask.m_Mask; }
        public static implicit operator LayerMask(int intVal)
        {
            LayerMask mask;
            mask.m_Mask = intVal;
            return mask;
        }

        public static string LayerToName(int layer)
        {
            if (layer < 0 || layer >= 32) return string.Empty;
            return s_Names[layer] ?? string.Empty;
        }

        // A name not in the table gets the next free index (from 8, after Unity's built-in layers); -1 when all are taken.
        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName)) return -1;
            lock (s_Names)
            {
                for (int i = 0; i < 32; i++)
                {
                    if (s_Names[i] == layerName) return i;
                }
                for (int i = 8; i < 32; i++)
                {
                    if (s_Names[i] == null)
                    {
                        s_Names[i] = layerName;
                        return i;
                    }
                }
            }
            return -1;
        }

        public static int GetMask(params string[] layerNames)
        {
            int mask = 0;
            foreach (string name in layerNames)
            {
                // Unity's NameToLayer gives -1 for an unknown name, so GetMask adds no bit for it;
                // here the unknown name is registered and its new layer's bit is set.
                int layer = NameToLayer(name);
                if (layer != -1) mask |= 1 << layer;
            }
            return mask;
        }
    }
}
