// Stand-in for the Unity engine (UnityEngine.SceneManagement): not the engine. There are no scene files: a scene's
// objects are created by whoever loads it; loading destroys what is not kept, sets the active scene, raises sceneLoaded.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Loading raises only sceneLoaded and the OnLevelWasLoaded message. Unity also raises
    /// sceneUnloaded and activeSceneChanged, and this SceneManager has no such events.
    /// </summary>
    public enum LoadSceneMode
    {
        Single = 0,
        Additive = 1
    }

    public struct Scene
    {
        readonly string m_Name;
        readonly int m_BuildIndex;

        internal Scene(string name, int buildIndex)
        {
            m_Name = name;
            m_BuildIndex = buildIndex;
        }

        public string name { get { return m_Name; } }
        public int buildIndex { get { return m_BuildIndex; } }
        public bool isLoaded { get { return m_Name != null; } }
        public bool IsValid() { return m_Name != null; }

        public static bool operator ==(Scene a, Scene b) { return a.m_Name == b.m_Name && a.m_BuildIndex == b.m_BuildIndex; }
        public static bool operator !=(Scene a, Scene b) { return !(a == b); }
        public override bool Equals(object other) { return other is Scene && this == (Scene)other; }
        public override int GetHashCode() { return (m_Name ?? "").GetHashCode() ^ m_BuildIndex; }
    }

    public static class SceneManager
    {
        sealed class Pending
        {
            public string Name;
            public int Index;
            public LoadSceneMode Mode;
            public AsyncOperation Operation;
            public int Frames;
        }

        // Build indices: a scene gets the next index the first time it is named (there is no build list).
        static readonly List<string> s_BuildList = new List<string>();
        static readonly List<Pending> s_Pending = new List<Pending>();
        static Scene s_Active = new Scene("", -1);

        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene() { return s_Active; }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        public static void LoadScene(int sceneBuildIndex) { LoadScene(sceneBuildIndex, LoadSceneMode.Single); }
        public static void LoadScene(string sceneName, LoadSceneMode mode) { Queue(sceneName, -1, mode, null); }
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode) { Queue(null, sceneBuildIndex, mode, null); }

        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { return LoadSceneAsync(sceneBuildIndex, LoadSceneMode.Single); }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            AsyncOperation op = new AsyncOperation();
            return Queue(sceneName, -1, mode, op) ? op : null;
        }

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode)
        {
            AsyncOperation op = new AsyncOperation();
            return Queue(null, sceneBuildIndex, mode, op) ? op : null;
        }

        static bool Queue(string name, int index, LoadSceneMode mode, AsyncOperation op)
        {
            if (name == null)
            {
                if (index < 0 || index >= s_BuildList.Count)
                {
                    Debug.LogError("Scene with build index " + index + " couldn't be loaded because it has not been added to the build settings.");
                    return false;
                }
                name = s_BuildList[index];
            }
            else
            {
                if (string.IsNullOrEmpty(name))
                {
                    Debug.LogError("Scene '' couldn't be loaded because it has not been added to the build settings.");
                    return false;
                }
                // Any name is accepted and given the next free index. Unity refuses a scene that
                // is not in the build settings and logs an error.
                index = IndexOf(name);
            }
            s_Pending.Add(new Pending { Name = name, Index = index, Mode = mode, Operation = op });
            return true;
        }

        static int IndexOf(string name)
        {
            int i = s_BuildList.IndexOf(name);
            if (i >= 0) return i;
            s_BuildList.Add(name);
            return s_BuildList.Count - 1;
        }

        /// <summary>Called by the frame loop after the Invoke timers: a LoadScene loads now; an async load takes
        /// a few frames to reach 0.9 and then waits for allowSceneActivation.</summary>
        internal static void RunPending()
        {
            foreach (Pending p in s_Pending.ToArray())
            {
                if (!s_Pending.Contains(p)) continue;
                if (p.Operation != null)
                {
                    p.Frames++;
                    // An async load sets progress to 0.45 on its first pass and to 0.9 on its
                    // second, and it can load no earlier than its third. Unity's progress follows
                    // the real loading.
                    if (p.Frames < 3) { p.Operation.SetProgress(0.45f * p.Frames); continue; }
                    p.Operation.SetProgress(0.9f);
                    if (!p.Operation.allowSceneActivation) continue;
                }
                s_Pending.Remove(p);
                Load(p);
            }
        }

        static void Load(Pending p)
        {
            if (p.Mode == LoadSceneMode.Single)
            {
                foreach (GameObject go in Scenes.Roots())
                    if (!go.m_DontDestroyOnLoad) Lifecycle.DestroyGameObject(go, true);
                Time.s_LevelLoadTime = Time.s_Time;
            }
            Scene scene = new Scene(p.Name, p.Index);
            if (p.Mode == LoadSceneMode.Single) s_Active = scene;
            if (p.Operation != null) p.Operation.Complete();
            Lifecycle.Broadcast("OnLevelWasLoaded", p.Index);
            Action<Scene, LoadSceneMode> handler = sceneLoaded;
            if (handler != null)
            {
                foreach (Delegate d in handler.GetInvocationList())
                {
                    try { ((Action<Scene, LoadSceneMode>)d)(scene, p.Mode); }
                    catch (Exception e) { Debug.LogException(e); }
                }
            }
        }

        internal static void Reset()
        {
            s_Pending.Clear();
            s_Active = new Scene("", -1);
            sceneLoaded = null;
        }
    }
}
