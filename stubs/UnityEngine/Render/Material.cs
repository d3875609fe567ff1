// Stand-in for the Unity engine (Material): not the engine; properties are kept in dictionaries.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        private readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();
        private readonly Dictionary<string, Color> m_Colors = new Dictionary<string, Color>();
        private readonly Dictionary<string, Vector4> m_Vectors = new Dictionary<string, Vector4>();
        private readonly Dictionary<string, Texture> m_Textures = new Dictionary<string, Texture>();
        private readonly Dictionary<string, Vector2> m_TextureOffsets = new Dictionary<string, Vector2>();
        private readonly Dictionary<string, Vector2> m_TextureScales = new Dictionary<string, Vector2>();
        private readonly HashSet<string> m_Keywords = new HashSet<string>();
        private int m_RenderQueue = -1;

        public Material(Shader shader)
        {
            this.shader = shader;
            name = string.Empty;
        }

        public Material(Material source)
        {
            name = source.name;
            CopyPropertiesFromMaterial(source);
        }

        public Shader shader { get; set; }

        // -1 means "the shader's queue".
        public int renderQueue
        {
            get { return m_RenderQueue >= 0 ? m_RenderQueue : (shader != null ? shader.renderQueue : 2000); }
            set { m_RenderQueue = value; }
        }

        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
        public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }

        public void CopyPropertiesFromMaterial(Material mat)
        {
            shader = mat.shader;
            m_RenderQueue = mat.m_RenderQueue;
            Copy(mat.m_Floats, m_Floats);
            Copy(mat.m_Colors, m_Colors);
            Copy(mat.m_Vectors, m_Vectors);
            Copy(mat.m_Textures, m_Textures);
            Copy(mat.m_TextureOffsets, m_TextureOffsets);
            Copy(mat.m_TextureScales, m_TextureScales);
            m_Keywords.Clear();
            m_Keywords.UnionWith(mat.m_Keywords);
        }

        private static void Copy<T>(Dictionary<string, T> from, Dictionary<string, T> to)
        {
            to.Clear();
            foreach (KeyValuePair<string, T> pair in from) to[pair.Key] = pair.Value;
        }

        public bool HasProperty(string name)
        {
            // Only names given a value on this material, or copied in, count, and an offset or
            // scale alone does not, where Unity asks whether the shader declares the property.
            return m_Floats.ContainsKey(name) || m_Colors.ContainsKey(name) || m_Vectors.ContainsKey(name) || m_Textures.ContainsKey(name);
        }
        public bool HasProperty(int nameID) { return HasProperty(Shader.IDToName(nameID)); }

        public void SetFloat(string name, float value) { m_Floats[name] = value; }
        public void SetFloat(int nameID, float value) { SetFloat(Shader.IDToName(nameID), value); }
        public float GetFloat(string name) { float v; return m_Floats.TryGetValue(name, out v) ? v : 0f; }
        public float GetFloat(int nameID) { return GetFloat(Shader.IDToName(nameID)); }

        public void SetColor(string name, Color value) { m_Colors[name] = value; }
        public void SetColor(int nameID, Color value) { SetColor(Shader.IDToName(nameID), value); }
        public Color GetColor(string name) { Color v; return m_Colors.TryGetValue(name, out v) ? v : new Color(0f, 0f, 0f, 0f); }
        public Color GetColor(int nameID) { return GetColor(Shader.IDToName(nameID)); }

        public void SetVector(string name, Vector4 value) { m_Vectors[name] = value; }
        public void SetVector(int nameID, Vector4 value) { SetVector(Shader.IDToName(nameID), value); }
        public Vector4 GetVector(string name) { Vector4 v; return m_Vectors.TryGetValue(name, out v) ? v : Vector4.zero; }
        public Vector4 GetVector(int nameID) { return GetVector(Shader.IDToName(nameID)); }

        public void SetTexture(string name, Texture value) { m_Textures[name] = value; }
        public void SetTexture(int nameID, Texture value) { SetTexture(Shader.IDToName(nameID), value); }
        public Texture GetTexture(string name) { Texture v; return m_Textures.TryGetValue(name, out v) ? v : null; }
        public Texture GetTexture(int nameID) { return GetTexture(Shader.IDToName(nameID)); }

        public void SetTextureOffset(string name, Vector2 value) { m_TextureOffsets[name] = value; }
        public Vector2 GetTextureOffset(string name) { Vector2 v; return m_TextureOffsets.TryGetValue(name, out v) ? v : Vector2.zero; }
        public void SetTextureScale(string name, Vector2 value) { m_TextureScales[name] = value; }
        public Vector2 GetTextureScale(string name) { Vector2 v; return m_TextureScales.TryGetValue(name, out v) ? v : Vector2.one; }

        public void EnableKeyword(string keyword) { m_Keywords.Add(keyword); }
        public void DisableKeyword(string keyword) { m_Keywords.Remove(keyword); }
        public bool IsKeywordEnabled(string keyword) { return m_Keywords.Contains(keyword); }
    }
}
