// Stand-in for the Unity engine (Object.Instantiate): not the engine. Copies what Unity would serialize.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Cloner
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        internal static Object Clone(Object original, Transform parent, bool worldSpace, Vector3 pos, Quaternion rot, bool hasPosRot)
        {
            if (Object.IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject;
            if ((object)srcGo == null && original is Component) srcGo = ((Component)original).gameObject;
            Dictionary<object, object> map = new Dictionary<object, object>(new RefComparer());
            if ((object)srcGo == null)
            {
                Object copy = (Object)CreateLike(original.GetType());
                map[original] = copy;
                CopyFields(original, copy, map);
                copy.name = original.name + "(Clone)";
                if (copy is ScriptableObject) ScriptableObject.RunCreated((ScriptableObject)copy);
                return copy;
            }

            GameObject root = CloneTree(srcGo, map);
            foreach (KeyValuePair<object, object> pair in new List<KeyValuePair<object, object>>(map))
            {
                Component sc = pair.Key as Component;
                if (sc == null || sc is Transform) continue;
                CopyFields(sc, pair.Value, map);
            }
            root.name = srcGo.name + "(Clone)";

            Transform src = srcGo.transform, rt = root.transform;
            if (hasPosRot)
            {
                if ((object)parent != null) rt.SetParentRaw(parent);
                rt.position = pos;
                rt.rotation = rot;
            }
            else if ((object)parent != null)
            {
                if (worldSpace)
                {
                    rt.m_LocalPosition = src.position;
                    rt.m_LocalRotation = src.rotation;
                    rt.m_LocalScale = src.lossyScale;
                    rt.SetParentRaw(parent);
                    rt.position = src.position;
                    rt.rotation = src.rotation;
                }
                else rt.SetParentRaw(parent);
            }
            else
            {
                rt.m_LocalPosition = src.position;
                rt.m_LocalRotation = src.rotation;
            }
            Lifecycle.RefreshActive(root);
            object result;
            return map.TryGetValue(original, out result) ? (Object)result : root;
        }

        static GameObject CloneTree(GameObject src, Dictionary<object, object> map)
        {
            GameObject go = new GameObject(src.name);
            go.m_ActiveState = false;
            go.m_ActiveSelf = src.m_ActiveSelf;
            go.tag = src.tag;
            go.layer = src.layer;
            map[src] = go;
            Transform st = src.transform, t = go.transform;
            map[st] = t;
            t.m_LocalPosition = st.m_LocalPosition;
            t.m_LocalRotation = st.m_LocalRotation;
            t.m_LocalScale = st.m_LocalScale;
            RectTransform sr = st as RectTransform, r = t as RectTransform;
            if ((object)sr != null && (object)r != null)
            {
                r.anchorMin = sr.anchorMin;
                r.anchorMax = sr.anchorMax;
                r.sizeDelta = sr.sizeDelta;
                r.pivot = sr.pivot;
            }
            foreach (Component c in src.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.m_GameObject = go;
                go.m_Components.Add(copy);
                if (copy is MonoBehaviour) Lifecycle.s_Behaviours.Add((MonoBehaviour)copy);
                if (c is Behaviour) ((Behaviour)copy).SetEnabledRaw(((Behaviour)c).enabled);
                map[c] = copy;
            }
            foreach (Transform child in st.m_Children)
            {
                GameObject cc = CloneTree(child.gameObject, map);
                cc.transform.SetParentRaw(t);
            }
            return go;
        }

        static object CreateLike(Type type)
        {
            try { return Activator.CreateInstance(type, true); }
            catch (MissingMethodException) { return System.Runtime.Serialization.FormatterServices.GetUninitializedObject(type); }
        }

        static bool IsStandIn(Type t) { return t.Assembly == typeof(Object).Assembly; }

        static bool IsOwnBase(Type t)
        {
            return t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour) || t == typeof(object);
        }

        static void CopyFields(object src, object dst, Dictionary<object, object> map)
        {
            for (Type t = src.GetType(); t != null && !IsOwnBase(t); t = t.BaseType)
            {
                bool all = IsStandIn(t);
                foreach (FieldInfo f in t.GetFields(Flags))
                {
                    if (!all && !IsSerialized(f)) continue;
                    if (typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                    object v = f.GetValue(src);
                    bool ok;
                    object copy = CopyValue(v, map, all, 0, out ok);
                    if (ok) f.SetValue(dst, copy);
                }
            }
        }

        // What Unity's serializer gives a new component: serialized strings, arrays, lists and
        // [Serializable] classes (UnityEvent among them) are never null.
        internal static void InitSerializedFields(object o, int depth = 0)
        {
            if (depth > 7) return;
            for (Type t = o.GetType(); t != null && !IsOwnBase(t) && !IsStandIn(t); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(Flags))
                {
                    if (!IsSerialized(f) || f.GetValue(o) != null) continue;
                    Type ft = f.FieldType;
                    if (ft == typeof(string)) f.SetValue(o, "");
                    else if (ft.IsArray) f.SetValue(o, Array.CreateInstance(ft.GetElementType(), 0));
                    else if (ft.IsGenericType || (!ft.IsValueType && !typeof(Object).IsAssignableFrom(ft)))
                    {
                        object v = CreateLike(ft);
                        f.SetValue(o, v);
                        if (!ft.IsGenericType) InitSerializedFields(v, depth + 1);
                    }
                }
            }
        }

        static bool IsSerialized(FieldInfo f)
        {
            if (f.IsInitOnly || f.IsLiteral || f.IsNotSerialized) return false;
            if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) return false;
            return IsSerializableType(f.FieldType);
        }

        static bool IsSerializableType(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string)) return true;
            if (typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && IsSerializableType(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsSerializableType(t.GetGenericArguments()[0]);
            if (t.IsGenericType || t.IsInterface || t.IsAbstract || typeof(Delegate).IsAssignableFrom(t)) return false;
            if (IsStandIn(t) && t.IsValueType) return true;
            return t.IsSerializable && t.Assembly != typeof(object).Assembly;
        }

        static object CopyValue(object v, Dictionary<object, object> map, bool all, int depth, out bool ok)
        {
            ok = true;
            // A null reference is copied as null. A serialized string, list or [Serializable]
            // field that is null on the source therefore stays null on the clone, while Unity's
            // serializer gives the clone an empty one.
            if (v == null) return null;
            Type t = v.GetType();
            if (v is Delegate) { ok = false; return null; }
            Object uo = v as Object;
            if ((object)uo != null)
            {
                object mapped;
                return map.TryGetValue(uo, out mapped) ? mapped : v;
            }
            if (t.IsPrimitive || t.IsEnum || v is string) return v;
            if (t.IsValueType) return v;
            if (depth > 16) return v;
            object done;
            // An object met before is reused, so two fields that share one array, list or plain
            // class instance still share a single copy on the clone, and cycles end here. Unity's
            // serializer, outside [SerializeReference], writes such values inline and gives each
            // field its own copy.
            if (map.TryGetValue(v, out done)) return done;
            if (t.IsArray)
            {
                Array a = (Array)v;
                if (a.Rank != 1) return a.Clone();
                Array na = Array.CreateInstance(t.GetElementType(), a.Length);
                map[v] = na;
                for (int i = 0; i < a.Length; i++)
                {
                    bool eok;
                    object e = CopyValue(a.GetValue(i), map, all, depth + 1, out eok);
                    if (eok) na.SetValue(e, i);
                }
                return na;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(t);
                map[v] = list;
                foreach (object item in (IList)v)
                {
                    bool eok;
                    object e = CopyValue(item, map, all, depth + 1, out eok);
                    if (eok) list.Add(e);
                }
                return list;
            }
            if (t.Assembly == typeof(object).Assembly || t.Namespace != null && t.Namespace.StartsWith("System"))
            {
                ok = false;   // not serialized: the clone keeps what its constructor made
                return null;
            }
            if (all ? IsStandIn(t) || t.IsSerializable : IsSerializableType(t))
            {
                object copy = CreateLike(t);
                map[v] = copy;
                CopyFields(v, copy, map);
                return copy;
            }
            if (all) return v;
            ok = false;
            return null;
        }

        sealed class RefComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) { return ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o); }
        }
    }
}
