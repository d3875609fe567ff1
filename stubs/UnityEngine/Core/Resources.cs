// Stand-in for the Unity engine (Resources, ResourceRequest, TextAsset, ScriptableObject): not the engine.
// There are no asset files: Resources returns what the host or a test registered under a path with Resources.Register.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    /// <summary>
    /// Loads answer at once from the registered assets. LoadAsync's request is already done when it
    /// is returned, while Unity's finishes on a later frame. UnloadUnusedAssets frees nothing.
    /// </summary>
    public static class Resources
    {
        static readonly Dictionary<string, Object> s_Assets = new Dictionary<string, Object>();

        /// <summary>For the host and tests: makes asset answer Resources.Load(path) (the asset the game ships under Resources/path).</summary>
        public static void Register(string path, Object asset)
        {
            s_Assets[Normalize(path)] = asset;
        }

        static string Normalize(string path) { return (path ?? "").Replace('\\', '/').Trim('/'); }

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        public static Object Load(string path, Type systemTypeInstance)
        {
            Object asset;
            if (s_Assets.TryGetValue(Normalize(path), out asset) && asset != null && systemTypeInstance.IsInstanceOfType(asset)) return asset;
            return null;
        }

        public static Object[] LoadAll(string path) { return LoadAll(path, typeof(Object)); }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            Object[] all = LoadAll(path, typeof(T));
            T[] result = new T[all.Length];
            for (int i = 0; i < all.Length; i++) result[i] = (T)all[i];
            return result;
        }

        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            string folder = Normalize(path);
            List<Object> list = new List<Object>();
            foreach (KeyValuePair<string, Object> pair in s_Assets)
            {
                bool inside = folder.Length == 0 || pair.Key == folder || pair.Key.StartsWith(folder + "/", StringComparison.Ordinal);
                if (inside && pair.Value != null && systemTypeInstance.IsInstanceOfType(pair.Value)) list.Add(pair.Value);
            }
            return list.ToArray();
        }

        public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }
        public static ResourceRequest LoadAsync<T>(string path) where T : Object { return LoadAsync(path, typeof(T)); }

        public static ResourceRequest LoadAsync(string path, Type type)
        {
            ResourceRequest request = new ResourceRequest(Load(path, type));
            request.Complete();
            return request;
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            AsyncOperation op = new AsyncOperation();
            op.Complete();
            return op;
        }

        internal static void Reset() { s_Assets.Clear(); }
    }

    public class ResourceRequest : AsyncOperation
    {
        readonly Object m_Asset;

        internal ResourceRequest(Object asset) { m_Asset = asset; }

        public Object asset { get { return m_Asset; } }
    }

    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;

        public TextAsset() : this("") { }

        public TextAsset(string text)
        {
            m_Bytes = Encoding.UTF8.GetBytes(text ?? "");
        }

        public string text { get { return Encoding.UTF8.GetString(m_Bytes); } }
        public byte[] bytes { get { return (byte[])m_Bytes.Clone(); } }

        public override string ToString() { return text; }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }

        public static ScriptableObject CreateInstance(Type type)
        {
            ScriptableObject so = (ScriptableObject)Activator.CreateInstance(type, true);
            RunCreated(so);
            return so;
        }

        internal static void RunCreated(ScriptableObject so)
        {
            Messages.Send(so, "Awake", null);
            Messages.Send(so, "OnEnable", null);
        }

        internal static void RunDestroyed(ScriptableObject so)
        {
            Messages.Send(so, "OnDisable", null);
            Messages.Send(so, "OnDestroy", null);
        }
    }
}
