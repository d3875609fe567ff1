// Stand-in for the Unity engine's UI (UnityEngine.Events: UnityEvent, UnityAction): not the engine.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    /// <summary>Listeners added at run time, called in the order they were added.</summary>
    public abstract class UnityEventBase
    {
        readonly List<Delegate> m_Calls = new List<Delegate>();

        protected void AddCall(Delegate call)
        {
            m_Calls.Add(call);
        }

        // As in Unity, every entry with the same target and method goes.
        protected void RemoveCall(Delegate call)
        {
            m_Calls.RemoveAll(c => c.Equals(call));
        }

        // A listener added or removed during Invoke takes part from the next Invoke on.
        protected Delegate[] PrepareInvoke()
        {
            return m_Calls.ToArray();
        }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { AddCall(call); }
        public void RemoveListener(UnityAction call) { RemoveCall(call); }

        public void Invoke()
        {
            foreach (Delegate call in PrepareInvoke())
                ((UnityAction)call)();
        }
    }

    [Serializable]
    public abstract class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { AddCall(call); }
        public void RemoveListener(UnityAction<T0> call) { RemoveCall(call); }

        public void Invoke(T0 arg0)
        {
            foreach (Delegate call in PrepareInvoke())
                ((UnityAction<T0>)call)(arg0);
        }
    }
}
