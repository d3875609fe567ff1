// Stand-in for the Unity engine (Shader): not the engine; a shader is a named placeholder, globals are kept in dictionaries.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Shader : Object
    {
        private static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();
        private static readonly Dictionary<string, int> s_Ids = new Dictionary<string, int>();
        private static readonly List<string> s_Names = new List<string>();
        private static readonly Dictionary<string, float> s_GlobalFloats = new Dictionary<string, float>();
        private static readonly Dictionary<string, Color> s_GlobalColors = new Dictionary<string, Color>();
        private static readonly Dictionary<string, Texture> s_GlobalTextures = new Dictionary<string, Texture>();

        private Shader(string shaderName) { name = shaderName; }

        public int renderQueue { get; set; } = 2000;
        /// <summary>
        /// Always true in this stub, whereas Unity reports false for a shader the running hardware
        /// cannot use.
        /// </summary>
        public bool isSupported { get { return true; } }

        // Same placeholder for the same name.
        public static Shader Find(string name)
        {
            // A name with no shader behind it still gets a new placeholder in this stub, whereas
            // Unity's Find returns null.
            Shader shader;
            if (!s_Shaders.TryGetValue(name, out shader))
            {
                shader = new Shader(name);
                s_Shaders[name] = shader;
            }
            return shader;
        }

        public static int PropertyToID(string name)
        {
            int id;
            if (!s_Ids.TryGetValue(name, out id))
            {
                id = s_Names.Count;
                s_Names.Add(name);
                s_Ids[name] = id;
            }
            return id;
        }
        internal static string IDToName(int id) { return id >= 0 && id < s_Names.Count ? s_Names[id] : string.Empty; }

        public static void SetGlobalFloat(string name, float value) { s_GlobalFloats[name] = value; }
        public static void SetGlobalFloat(int nameID, float value) { SetGlobalFloat(IDToName(nameID), value); }
        public static float GetGlobalFloat(string name) { float v; return s_GlobalFloats.TryGetValue(name, out v) ? v : 0f; }
        public static float GetGlobalFloat(int nameID) { return GetGlobalFloat(IDToName(nameID)); }

        public static void SetGlobalColor(string name, Color value) { s_GlobalColors[name] = value; }
        public static void SetGlobalColor(int nameID, Color value) { SetGlobalColor(IDToName(nameID), value); }
        public static Color GetGlobalColor(string name) { Color v; return s_GlobalColors.TryGetValue(name, out v) ? v : new Color(0f, 0f, 0f, 0f); }

        public static void SetGlobalTexture(string name, Texture value) { s_GlobalTextures[name] = value; }
        public static void SetGlobalTexture(int nameID, Texture value) { SetGlobalTexture(IDToName(nameID), value); }
        public static Texture GetGlobalTexture(string name) { Texture v; return s_GlobalTextures.TryGetValue(name, out v) ? v : null; }
    }
}
