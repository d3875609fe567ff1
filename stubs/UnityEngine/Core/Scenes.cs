// Stand-in for the Unity engine (the objects of the loaded scenes): not the engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Every live GameObject, in creation order.</summary>
    internal static class Scenes
    {
        /// <summary>
        /// Objects of every scene share this one list, so Roots and RootIndex span all scenes.
        /// Unity keeps each scene's roots apart.
        /// </summary>
        static readonly List<GameObject> s_All = new List<GameObject>();

        internal static void Register(GameObject go) { s_All.Add(go); }
        internal static void Unregister(GameObject go) { s_All.Remove(go); }
        internal static GameObject[] AllGameObjects() { return s_All.ToArray(); }

        internal static GameObject[] Roots()
        {
            List<GameObject> roots = new List<GameObject>();
            foreach (GameObject go in s_All)
                if ((object)go.transform.m_Parent == null) roots.Add(go);
            return roots.ToArray();
        }

        internal static int RootIndex(GameObject go) { return Array.IndexOf(Roots(), go); }

        internal static IEnumerable<Object> FindAll(Type type, bool firstOnly)
        {
            foreach (GameObject go in AllGameObjects())
            {
                if (go.m_Destroyed || !go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) { yield return go; if (firstOnly) yield break; }
                foreach (Component c in go.m_Components.ToArray())
                {
                    if (c.m_Destroyed || !type.IsInstanceOfType(c)) continue;
                    yield return c;
                    if (firstOnly) yield break;
                }
            }
        }
    }
}
