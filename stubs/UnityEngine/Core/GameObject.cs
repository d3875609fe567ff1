// Stand-in for the Unity engine (GameObject): not the engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_ActiveSelf = true;
        internal bool m_ActiveState;          // what the lifecycle last saw (activeInHierarchy)
        internal bool m_DontDestroyOnLoad;
        string m_Tag = "Untagged";

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, new Type[0]) { }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            // Every object gets a RectTransform here, while Unity gives a plain Transform to
            // objects that are not UI elements.
            RectTransform t = new RectTransform();
            t.m_GameObject = this;
            m_Components.Add(t);
            Scenes.Register(this);
            m_ActiveState = true;
            foreach (Type type in components) AddComponent(type);
        }

        public Transform transform { get { return (Transform)m_Components[0]; } }
        public GameObject gameObject { get { return this; } }

        /// <summary>
        /// Any int is stored in this stub. Unity accepts only layers 0 to 31 and logs an error for
        /// other values.
        /// </summary>
        public int layer { get; set; }

        public string tag
        {
            get { return m_Tag; }
            // Any string is accepted and null becomes "Untagged". Unity throws a UnityException
            // for a tag not defined in the Tag Manager.
            set { m_Tag = value ?? "Untagged"; }
        }

        public bool CompareTag(string tag) { return m_Tag == tag; }

        // ---------------------------------------------------------------- activation
        public bool activeSelf { get { return m_ActiveSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                if (!m_ActiveSelf) return false;
                Transform p = transform.parent;
                return (object)p == null || p.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (m_Destroyed || m_ActiveSelf == value) return;
            m_ActiveSelf = value;
            Lifecycle.RefreshActive(this);
        }

        // ---------------------------------------------------------------- components
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type componentType)
        {
            if (typeof(Transform).IsAssignableFrom(componentType)) return transform;
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                foreach (Type t in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
                    if (t != null && !t.IsAbstract && GetComponent(t) == null) AddComponent(t);
            }
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.m_GameObject = this;
            Cloner.InitSerializedFields(c);
            m_Components.Add(c);
            Lifecycle.OnAdded(c);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
                if (!c.m_Destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        public Component GetComponent(string type)
        {
            foreach (Component c in m_Components)
                if (!c.m_Destroyed && (c.GetType().Name == type || c.GetType().FullName == type)) return c;
            return null;
        }

        public T[] GetComponents<T>() { return ToArray<T>(GetComponents(typeof(T))); }

        public void GetComponents<T>(List<T> results)
        {
            results.Clear();
            foreach (Component c in GetComponents(typeof(T))) results.Add((T)(object)c);
        }

        public Component[] GetComponents(Type type)
        {
            List<Component> list = new List<Component>();
            CollectOwn(type, list);
            return list.ToArray();
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }

        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }

        public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }

        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            List<Component> list = new List<Component>();
            CollectChildren(type, includeInactive, list, true);
            return list.Count > 0 ? list[0] : null;
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive) { return ToArray<T>(GetComponentsInChildren(typeof(T), includeInactive)); }

        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
        {
            results.Clear();
            results.AddRange(GetComponentsInChildren<T>(includeInactive));
        }

        public void GetComponentsInChildren<T>(List<T> results) { GetComponentsInChildren<T>(false, results); }

        public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            List<Component> list = new List<Component>();
            CollectChildren(type, includeInactive, list, false);
            return list.ToArray();
        }

        public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T)); }

        public Component GetComponentInParent(Type type)
        {
            Component[] all = GetComponentsInParent(type, false);
            return all.Length > 0 ? all[0] : null;
        }

        public T[] GetComponentsInParent<T>() { return GetComponentsInParent<T>(false); }

        public T[] GetComponentsInParent<T>(bool includeInactive) { return ToArray<T>(GetComponentsInParent(typeof(T), includeInactive)); }

        public Component[] GetComponentsInParent(Type type) { return GetComponentsInParent(type, false); }

        public Component[] GetComponentsInParent(Type type, bool includeInactive)
        {
            List<Component> list = new List<Component>();
            for (Transform t = transform; (object)t != null; t = t.parent)
                if (includeInactive || t.gameObject.activeInHierarchy) t.gameObject.CollectOwn(type, list);
            return list.ToArray();
        }

        void CollectOwn(Type type, List<Component> list)
        {
            foreach (Component c in m_Components)
                if (!c.m_Destroyed && type.IsInstanceOfType(c)) list.Add(c);
        }

        void CollectChildren(Type type, bool includeInactive, List<Component> list, bool firstOnly)
        {
            if (!includeInactive && !activeInHierarchy) return;
            CollectOwn(type, list);
            if (firstOnly && list.Count > 0) return;
            foreach (Transform child in transform.m_Children.ToArray())
            {
                child.gameObject.CollectChildren(type, includeInactive, list, firstOnly);
                if (firstOnly && list.Count > 0) return;
            }
        }

        static T[] ToArray<T>(Component[] comps)
        {
            T[] result = new T[comps.Length];
            for (int i = 0; i < comps.Length; i++) result[i] = (T)(object)comps[i];
            return result;
        }

        // ---------------------------------------------------------------- messages
        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            if (m_Destroyed || !activeInHierarchy) return;
            bool received = Messages.SendToObject(this, methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, object parameter) { BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }

        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            if (m_Destroyed || !activeInHierarchy) return;
            bool received = Broadcast(methodName, parameter);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
        }

        bool Broadcast(string methodName, object parameter)
        {
            if (m_Destroyed || !activeInHierarchy) return false;
            bool received = Messages.SendToObject(this, methodName, parameter);
            foreach (Transform child in transform.m_Children.ToArray())
                received |= child.gameObject.Broadcast(methodName, parameter);
            return received;
        }

        public void SendMessageUpwards(string methodName) { SendMessageUpwards(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessageUpwards(string methodName, object value) { SendMessageUpwards(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessageUpwards(string methodName, SendMessageOptions options) { SendMessageUpwards(methodName, null, options); }

        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            if (m_Destroyed || !activeInHierarchy) return;
            bool received = false;
            for (Transform t = transform; (object)t != null; t = t.parent)
                received |= Messages.SendToObject(t.gameObject, methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        // ---------------------------------------------------------------- finding
        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            if (name.IndexOf('/') >= 0)
            {
                bool rooted = name[0] == '/';
                string path = rooted ? name.Substring(1) : name;
                int slash = path.IndexOf('/');
                string first = slash < 0 ? path : path.Substring(0, slash);
                string rest = slash < 0 ? null : path.Substring(slash + 1);
                foreach (GameObject go in Scenes.AllGameObjects())
                {
                    if (!go.activeInHierarchy || go.name != first) continue;
                    if (rooted && (object)go.transform.parent != null) continue;
                    if (rest == null) return go;
                    Transform found = go.transform.Find(rest);
                    if ((object)found != null && found.gameObject.activeInHierarchy) return found.gameObject;
                }
                return null;
            }
            foreach (GameObject go in Scenes.AllGameObjects())
                if (go.activeInHierarchy && go.name == name) return go;
            return null;
        }

        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }

        /// <summary>
        /// This compares tag strings only, so an undefined tag simply gives null here. Unity's
        /// FindGameObjectWithTag and FindGameObjectsWithTag throw a UnityException for a tag that
        /// is not defined.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in Scenes.AllGameObjects())
                if (go.activeInHierarchy && go.m_Tag == tag) return go;
            return null;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> list = new List<GameObject>();
            foreach (GameObject go in Scenes.AllGameObjects())
                if (go.activeInHierarchy && go.m_Tag == tag) list.Add(go);
            return list.ToArray();
        }
    }
}
