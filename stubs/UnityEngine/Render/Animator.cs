// Stand-in for the Unity engine (Animator): not the engine; parameters and the current state are kept, nothing is animated.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        private readonly Dictionary<int, float> m_Floats = new Dictionary<int, float>();
        private readonly Dictionary<int, int> m_Ints = new Dictionary<int, int>();
        private readonly Dictionary<int, bool> m_Bools = new Dictionary<int, bool>();
        private readonly HashSet<int> m_Triggers = new HashSet<int>();
        private readonly Dictionary<int, int> m_States = new Dictionary<int, int>();

        public float speed { get; set; } = 1f;

        // A stable hash of a name (the same name always gives the same id).
        public static int StringToHash(string name)
        {
            unchecked
            {
                uint hash = 2166136261u;
                foreach (char c in name ?? string.Empty)
                {
                    hash ^= c;
                    hash *= 16777619u;
                }
                return (int)hash;
            }
        }

        /// <summary>
        /// Any name is kept, even one the animator has no parameter for, where Unity warns and
        /// ignores it.
        /// </summary>
        public void SetFloat(string name, float value) { m_Floats[StringToHash(name)] = value; }
        public void SetFloat(int id, float value) { m_Floats[id] = value; }
        public float GetFloat(string name) { return GetFloat(StringToHash(name)); }
        public float GetFloat(int id) { float v; return m_Floats.TryGetValue(id, out v) ? v : 0f; }

        public void SetInteger(string name, int value) { m_Ints[StringToHash(name)] = value; }
        public void SetInteger(int id, int value) { m_Ints[id] = value; }
        public int GetInteger(string name) { return GetInteger(StringToHash(name)); }
        public int GetInteger(int id) { int v; return m_Ints.TryGetValue(id, out v) ? v : 0; }

        public void SetBool(string name, bool value) { m_Bools[StringToHash(name)] = value; }
        public void SetBool(int id, bool value) { m_Bools[id] = value; }
        public bool GetBool(string name) { return GetBool(StringToHash(name)); }
        public bool GetBool(int id) { bool v; return m_Bools.TryGetValue(id, out v) && v; }

        /// <summary>
        /// A trigger stays set until ResetTrigger; no transition consumes it as in Unity.
        /// </summary>
        public void SetTrigger(string name) { m_Triggers.Add(StringToHash(name)); }
        public void SetTrigger(int id) { m_Triggers.Add(id); }
        public void ResetTrigger(string name) { m_Triggers.Remove(StringToHash(name)); }
        public void ResetTrigger(int id) { m_Triggers.Remove(id); }

        public void Play(string stateName) { Play(StringToHash(stateName), -1, 0f); }
        public void Play(string stateName, int layer) { Play(StringToHash(stateName), layer, 0f); }
        public void Play(string stateName, int layer, float normalizedTime) { Play(StringToHash(stateName), layer, normalizedTime); }
        public void Play(int stateNameHash) { Play(stateNameHash, -1, 0f); }
        public void Play(int stateNameHash, int layer) { Play(stateNameHash, layer, 0f); }
        /// <summary>
        /// normalizedTime is ignored; only the state per layer is recorded.
        /// </summary>
        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            m_States[layer < 0 ? 0 : layer] = stateNameHash;
        }
    }
}
