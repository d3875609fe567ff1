// Stand-in for the Unity engine (MonoBehaviour): not the engine.
using System;
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        // lifecycle state kept by the stand-in's Lifecycle
        internal bool m_Awoken;
        internal bool m_Started;
        internal bool m_StartQueued;
        internal bool m_OnEnableCalled;
        internal Action m_Update, m_LateUpdate, m_FixedUpdate;
        internal bool m_HooksBound;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            return Coroutines.Start(this, routine, null);
        }

        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            object result = Messages.InvokeByName(this, methodName, value, true);
            IEnumerator routine = result as IEnumerator;
            if (routine == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            return Coroutines.Start(this, routine, methodName);
        }

        public void StopCoroutine(IEnumerator routine) { Coroutines.Stop(this, routine, null, null); }
        public void StopCoroutine(Coroutine routine) { Coroutines.Stop(this, null, routine, null); }
        public void StopCoroutine(string methodName) { Coroutines.Stop(this, null, null, methodName); }
        public void StopAllCoroutines() { Coroutines.StopAll(this); }

        public void Invoke(string methodName, float time) { Invoker.Add(this, methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { Invoker.Add(this, methodName, time, repeatRate); }
        public void CancelInvoke() { Invoker.Cancel(this, null); }
        public void CancelInvoke(string methodName) { Invoker.Cancel(this, methodName); }
        public bool IsInvoking() { return Invoker.IsInvoking(this, null); }
        public bool IsInvoking(string methodName) { return Invoker.IsInvoking(this, methodName); }

        public static void print(object message) { Debug.Log(message); }
    }
}
