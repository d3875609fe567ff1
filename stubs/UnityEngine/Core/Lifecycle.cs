// Stand-in for the Unity engine (script lifecycle and messages): not the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>Finds message methods by name (any access, base classes too, the most derived wins) and calls them.</summary>
    internal static class Messages
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Dictionary<Type, Dictionary<string, MethodInfo[]>> s_Cache = new Dictionary<Type, Dictionary<string, MethodInfo[]>>();

        internal static MethodInfo[] Candidates(Type type, string name)
        {
            Dictionary<string, MethodInfo[]> byName;
            if (!s_Cache.TryGetValue(type, out byName)) s_Cache[type] = byName = new Dictionary<string, MethodInfo[]>();
            MethodInfo[] found;
            if (byName.TryGetValue(name, out found)) return found;
            List<MethodInfo> list = new List<MethodInfo>();
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(Flags))
                    if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length <= 1) list.Add(m);
            found = list.ToArray();
            byName[name] = found;
            return found;
        }

        /// <summary>The method a message with this argument reaches: one taking the argument, or none.</summary>
        internal static MethodInfo Pick(Type type, string name, object value, out object[] args)
        {
            MethodInfo[] cands = Candidates(type, name);
            args = null;
            MethodInfo noArg = null, oneArg = null;
            foreach (MethodInfo m in cands)
            {
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length == 0) { if (noArg == null) noArg = m; }
                else if (oneArg == null && (value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(value))) oneArg = m;
            }
            if (value != null && oneArg != null) { args = new[] { value }; return oneArg; }
            if (noArg != null) { args = new object[0]; return noArg; }
            if (oneArg != null) { args = new[] { value }; return oneArg; }
            return null;
        }

        /// <summary>Calls the message on target if it has it; returns whether it had it.</summary>
        internal static bool Send(Object target, string name, object value)
        {
            object[] args;
            MethodInfo m = Pick(target.GetType(), name, value, out args);
            if (m == null) return false;
            Call(target, m, args);
            return true;
        }

        internal static object Call(Object target, MethodInfo m, object[] args)
        {
            object result = null;
            try { result = m.Invoke(target, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e, target); return null; }
            IEnumerator routine = result as IEnumerator;
            MonoBehaviour mb = target as MonoBehaviour;
            if (routine != null && mb != null && m.ReturnType == typeof(IEnumerator)) return Coroutines.Start(mb, routine, m.Name);
            return result;
        }

        /// <summary>Invoke/StartCoroutine by name: calls the method and returns what it returned.</summary>
        internal static object InvokeByName(MonoBehaviour target, string name, object value, bool wantResult)
        {
            object[] args;
            MethodInfo m = Pick(target.GetType(), name, value, out args);
            if (m == null)
            {
                Debug.LogError("Trying to Invoke method: " + target.GetType().Name + "." + name + " couldn't be called.");
                return null;
            }
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e, target); return null; }
        }

        internal static bool SendToObject(GameObject go, string name, object value)
        {
            bool received = false;
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if ((object)mb == null || mb.m_Destroyed) continue;
                received |= Send(mb, name, value);
            }
            return received;
        }

        internal static Action Bind(MonoBehaviour mb, string name)
        {
            foreach (MethodInfo m in Candidates(mb.GetType(), name))
            {
                if (m.GetParameters().Length != 0) continue;
                if (m.ReturnType == typeof(void)) return (Action)Delegate.CreateDelegate(typeof(Action), mb, m);
                MethodInfo mm = m;
                return () => Call(mb, mm, new object[0]);
            }
            return null;
        }

        /// <summary>Calls a lifecycle message; an exception is logged and the frame goes on.</summary>
        internal static void Run(MonoBehaviour mb, string name)
        {
            foreach (MethodInfo m in Candidates(mb.GetType(), name))
            {
                if (m.GetParameters().Length != 0) continue;
                Call(mb, m, new object[0]);
                return;
            }
        }

        internal static void RunHook(MonoBehaviour mb, Action hook)
        {
            try { hook(); }
            catch (Exception e) { Debug.LogException(e, mb); }
        }
    }

    /// <summary>Awake, OnEnable, Start, OnDisable, OnDestroy and the per-frame calls, in Unity's order.</summary>
    internal static class Lifecycle
    {
        internal static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<MonoBehaviour> s_StartQueue = new List<MonoBehaviour>();

        internal static void Clear()
        {
            s_Behaviours.Clear();
            s_StartQueue.Clear();
        }

        internal static void OnAdded(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if ((object)mb == null) return;
            s_Behaviours.Add(mb);
            GameObject go = c.gameObject;
            if (!go.m_ActiveState) return;
            Awake(mb);
            if (mb.enabled && !mb.m_Destroyed && go.m_ActiveState) Enable(mb);
        }

        static void Awake(MonoBehaviour mb)
        {
            if (mb.m_Awoken || mb.m_Destroyed) return;
            mb.m_Awoken = true;
            Messages.Run(mb, "Awake");
        }

        static void Enable(MonoBehaviour mb)
        {
            if (mb.m_OnEnableCalled || mb.m_Destroyed) return;
            mb.m_OnEnableCalled = true;
            Messages.Run(mb, "OnEnable");
            if (!mb.m_Started && !mb.m_StartQueued)
            {
                mb.m_StartQueued = true;
                s_StartQueue.Add(mb);
            }
        }

        internal static void Disable(MonoBehaviour mb)
        {
            if (!mb.m_OnEnableCalled) return;
            mb.m_OnEnableCalled = false;
            Messages.Run(mb, "OnDisable");
        }

        internal static void OnEnabledChanged(Behaviour b)
        {
            MonoBehaviour mb = b as MonoBehaviour;
            if ((object)mb == null || mb.m_Destroyed || (object)mb.gameObject == null || !mb.gameObject.m_ActiveState || !mb.m_Awoken) return;
            if (b.enabled) Enable(mb); else Disable(mb);
        }

        /// <summary>After SetActive or a change of parent: activates or deactivates what changed, parents first.</summary>
        internal static void RefreshActive(GameObject go)
        {
            if (go.m_Destroyed) return;
            bool now = go.activeInHierarchy;
            if (now == go.m_ActiveState) return;
            go.m_ActiveState = now;
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if ((object)mb == null || mb.m_Destroyed) continue;
                if (now)
                {
                    if (!go.m_ActiveState) break;
                    Awake(mb);
                    if (mb.enabled && go.m_ActiveState) Enable(mb);
                }
                else
                {
                    if (go.m_ActiveState) break;
                    Disable(mb);
                    Coroutines.StopAll(mb);
                }
            }
            foreach (Transform child in go.transform.m_Children.ToArray()) RefreshActive(child.gameObject);
        }

        internal static void RunStarts()
        {
            int guard = 0;
            while (s_StartQueue.Count > 0 && guard++ < 1000)
            {
                MonoBehaviour[] batch = s_StartQueue.ToArray();
                s_StartQueue.Clear();
                foreach (MonoBehaviour mb in batch)
                {
                    mb.m_StartQueued = false;
                    if (mb.m_Started || mb.m_Destroyed || !mb.m_OnEnableCalled || !mb.isActiveAndEnabled) continue;
                    mb.m_Started = true;
                    Messages.Run(mb, "Start");
                }
            }
        }

        static void BindHooks(MonoBehaviour mb)
        {
            if (mb.m_HooksBound) return;
            mb.m_HooksBound = true;
            mb.m_Update = Messages.Bind(mb, "Update");
            mb.m_LateUpdate = Messages.Bind(mb, "LateUpdate");
            mb.m_FixedUpdate = Messages.Bind(mb, "FixedUpdate");
        }

        internal enum Phase { Fixed, Update, Late }

        internal static void RunPhase(Phase phase)
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (!mb.m_Started || mb.m_Destroyed || !mb.m_OnEnableCalled || !mb.enabled || !mb.gameObject.m_ActiveState) continue;
                BindHooks(mb);
                Action hook = phase == Phase.Fixed ? mb.m_FixedUpdate : phase == Phase.Update ? mb.m_Update : mb.m_LateUpdate;
                if (hook != null) Messages.RunHook(mb, hook);
            }
        }

        /// <summary>Sends a message to every live script (OnLevelWasLoaded, OnApplicationQuit ...).</summary>
        internal static void Broadcast(string name, object value)
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                if (!mb.m_Destroyed && mb.m_Awoken && mb.gameObject.m_ActiveState) Messages.Send(mb, name, value);
        }

        // ---------------------------------------------------------------- destruction
        internal static void DestroyGameObject(GameObject go, bool runDisable)
        {
            if (go.m_Destroyed) return;
            List<GameObject> subtree = new List<GameObject>();
            Collect(go, subtree);
            if (runDisable)
            {
                foreach (GameObject g in subtree)
                {
                    if (!g.m_ActiveState) continue;
                    foreach (Component c in g.m_Components.ToArray())
                        if (c is MonoBehaviour) Disable((MonoBehaviour)c);
                }
            }
            foreach (GameObject g in subtree) g.m_ActiveState = false;
            foreach (GameObject g in subtree)
            {
                foreach (Component c in g.m_Components.ToArray()) DestroyComponentCore(c);
                g.m_Destroyed = true;
                Scenes.Unregister(g);
            }
            Transform t = go.transform;
            if ((object)t.m_Parent != null) t.m_Parent.m_Children.Remove(t);
        }

        static void Collect(GameObject go, List<GameObject> into)
        {
            into.Add(go);
            foreach (Transform c in go.transform.m_Children.ToArray()) Collect(c.gameObject, into);
        }

        internal static void DestroyComponent(Component c)
        {
            if (c.m_Destroyed) return;
            if (c is Transform)
            {
                Debug.LogError("Destroying the transform component is not allowed; destroy the GameObject instead.");
                return;
            }
            if (c is MonoBehaviour) Disable((MonoBehaviour)c);
            DestroyComponentCore(c);
            c.gameObject.m_Components.Remove(c);
        }

        static void DestroyComponentCore(Component c)
        {
            if (c.m_Destroyed) return;
            MonoBehaviour mb = c as MonoBehaviour;
            if ((object)mb != null)
            {
                Coroutines.StopAll(mb);
                Invoker.Cancel(mb, null);
                if (mb.m_Awoken) Messages.Run(mb, "OnDestroy");
                Coroutines.StopAll(mb);
                Invoker.Cancel(mb, null);
                s_Behaviours.Remove(mb);
            }
            c.m_Destroyed = true;
        }
    }
}
