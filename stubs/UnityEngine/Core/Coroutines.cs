// Stand-in for the Unity engine (coroutines and yield instructions): not the engine.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal enum Wait { NextFrame, Seconds, Realtime, Fixed, EndOfFrame, Routine, Async }

        internal MonoBehaviour m_Owner;
        internal IEnumerator m_Routine;
        internal string m_MethodName;
        internal bool m_Done;
        internal Wait m_Wait;
        internal float m_Until;
        internal int m_YieldFrame;
        internal AsyncOperation m_Operation;
        internal readonly List<Coroutine> m_Waiters = new List<Coroutine>();

        internal Coroutine() { }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public sealed class WaitForFixedUpdate : YieldInstruction { }

    /// <summary>
    /// Here this is a plain YieldInstruction that only stores waitTime, and Coroutines.Step
    /// recognises it by type. In Unity it derives from CustomYieldInstruction, so it is an
    /// IEnumerator with keepWaiting and Reset.
    /// </summary>
    public class WaitForSecondsRealtime : YieldInstruction
    {
        public float waitTime { get; set; }
        public WaitForSecondsRealtime(float time) { waitTime = time; }
    }

    public class AsyncOperation : YieldInstruction
    {
        float m_Progress;
        bool m_IsDone;

        public bool isDone { get { return m_IsDone; } }
        public float progress { get { return m_Progress; } }
        public bool allowSceneActivation { get; set; } = true;
        public int priority { get; set; }

        public event Action<AsyncOperation> completed
        {
            add { if (m_IsDone) value(this); else m_Completed += value; }
            remove { m_Completed -= value; }
        }

        Action<AsyncOperation> m_Completed;

        internal void SetProgress(float p) { m_Progress = p; }

        /// <summary>
        /// Complete sets progress to 1 and isDone whatever allowSceneActivation holds. In Unity, a
        /// scene load with allowSceneActivation false stops at progress 0.9 and stays not done
        /// until the flag is set true.
        /// </summary>
        internal void Complete()
        {
            if (m_IsDone) return;
            m_Progress = 1f;
            m_IsDone = true;
            Action<AsyncOperation> c = m_Completed;
            m_Completed = null;
            if (c != null) c(this);
        }
    }

    /// <summary>Runs the coroutines of all scripts at the points of the frame where Unity resumes them.</summary>
    internal static class Coroutines
    {
        // Simulated time is summed in floats: a wait that ends on a frame boundary ends on that frame.
        internal const float TimeEpsilon = 1e-5f;

        static readonly List<Coroutine> s_All = new List<Coroutine>();

        internal static void Clear() { s_All.Clear(); }

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (owner.m_Destroyed || !owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine { m_Owner = owner, m_Routine = routine, m_MethodName = methodName };
            s_All.Add(co);
            Step(co);
            return co;
        }

        static void Step(Coroutine co)
        {
            while (true)
            {
                if (co.m_Done) return;
                bool more;
                try { more = co.m_Routine.MoveNext(); }
                catch (Exception e) { Debug.LogException(e, co.m_Owner); more = false; }
                if (co.m_Done) return;
                if (!more) { Finish(co); return; }
                object y = co.m_Routine.Current;
                co.m_YieldFrame = Time.frameCount;
                co.m_Operation = null;
                if (y == null) co.m_Wait = Coroutine.Wait.NextFrame;
                else if (y is WaitForSeconds)
                {
                    co.m_Wait = Coroutine.Wait.Seconds;
                    co.m_Until = Time.time + ((WaitForSeconds)y).m_Seconds;
                }
                else if (y is WaitForSecondsRealtime)
                {
                    co.m_Wait = Coroutine.Wait.Realtime;
                    co.m_Until = Time.realtimeSinceStartup + ((WaitForSecondsRealtime)y).waitTime;
                }
                else if (y is WaitForFixedUpdate) co.m_Wait = Coroutine.Wait.Fixed;
                else if (y is WaitForEndOfFrame) co.m_Wait = Coroutine.Wait.EndOfFrame;
                else if (y is Coroutine)
                {
                    Coroutine other = (Coroutine)y;
                    if (other.m_Done) co.m_Wait = Coroutine.Wait.NextFrame;
                    else { co.m_Wait = Coroutine.Wait.Routine; other.m_Waiters.Add(co); }
                }
                else if (y is AsyncOperation)
                {
                    co.m_Wait = Coroutine.Wait.Async;
                    co.m_Operation = (AsyncOperation)y;
                }
                else if (y is IEnumerator)
                {
                    Coroutine child = new Coroutine { m_Owner = co.m_Owner, m_Routine = (IEnumerator)y };
                    s_All.Add(child);
                    Step(child);
                    if (child.m_Done) continue;   // finished at once: the caller goes on in the same frame
                    co.m_Wait = Coroutine.Wait.Routine;
                    child.m_Waiters.Add(co);
                }
                else co.m_Wait = Coroutine.Wait.NextFrame;
                return;
            }
        }

        static void Finish(Coroutine co)
        {
            co.m_Done = true;
            s_All.Remove(co);
            foreach (Coroutine w in co.m_Waiters.ToArray())
                if (!w.m_Done && !w.m_Owner.m_Destroyed) Step(w);
            co.m_Waiters.Clear();
        }

        static bool Alive(Coroutine co)
        {
            return !co.m_Done && !co.m_Owner.m_Destroyed && co.m_Owner.gameObject.m_ActiveState;
        }

        /// <summary>After Update: yield null, WaitForSeconds, WaitForSecondsRealtime, AsyncOperation.</summary>
        internal static void RunUpdatePhase()
        {
            int frame = Time.frameCount;
            foreach (Coroutine co in s_All.ToArray())
            {
                if (!Alive(co) || co.m_YieldFrame >= frame) continue;
                bool ready;
                switch (co.m_Wait)
                {
                    case Coroutine.Wait.NextFrame: ready = true; break;
                    case Coroutine.Wait.Seconds: ready = Time.time >= co.m_Until - TimeEpsilon; break;
                    case Coroutine.Wait.Realtime: ready = Time.realtimeSinceStartup >= co.m_Until - TimeEpsilon; break;
                    case Coroutine.Wait.Async: ready = co.m_Operation.isDone; break;
                    default: ready = false; break;
                }
                if (ready) Step(co);
            }
        }

        internal static void RunPhase(Coroutine.Wait wait)
        {
            foreach (Coroutine co in s_All.ToArray())
                if (Alive(co) && co.m_Wait == wait) Step(co);
        }

        internal static void Stop(MonoBehaviour owner, IEnumerator routine, Coroutine handle, string methodName)
        {
            foreach (Coroutine co in s_All.ToArray())
            {
                if ((object)co.m_Owner != (object)owner) continue;
                if ((routine != null && co.m_Routine == routine) || (handle != null && co == handle) ||
                    (methodName != null && co.m_MethodName == methodName))
                {
                    co.m_Done = true;
                    s_All.Remove(co);
                }
            }
        }

        internal static void StopAll(MonoBehaviour owner)
        {
            foreach (Coroutine co in s_All.ToArray())
            {
                if ((object)co.m_Owner != (object)owner) continue;
                co.m_Done = true;
                s_All.Remove(co);
            }
        }
    }

    /// <summary>Invoke / InvokeRepeating timers, by scaled time.</summary>
    internal static class Invoker
    {
        sealed class Entry
        {
            public MonoBehaviour Target;
            public string Method;
            public float Due;
            public float Repeat;
        }

        static readonly List<Entry> s_Entries = new List<Entry>();

        internal static void Clear() { s_Entries.Clear(); }

        internal static void Add(MonoBehaviour target, string method, float delay, float repeat)
        {
            s_Entries.Add(new Entry { Target = target, Method = method, Due = Time.time + delay, Repeat = repeat });
        }

        internal static void Cancel(MonoBehaviour target, string method)
        {
            s_Entries.RemoveAll(e => (object)e.Target == (object)target && (method == null || e.Method == method));
        }

        internal static bool IsInvoking(MonoBehaviour target, string method)
        {
            return s_Entries.Exists(e => (object)e.Target == (object)target && (method == null || e.Method == method));
        }

        internal static void Run()
        {
            float now = Time.time;
            foreach (Entry e in s_Entries.ToArray())
            {
                if (e.Due > now + Coroutines.TimeEpsilon || !s_Entries.Contains(e)) continue;
                if (e.Target.m_Destroyed) { s_Entries.Remove(e); continue; }
                if (e.Repeat < 0f) s_Entries.Remove(e);
                else e.Due = e.Repeat > 0f ? e.Due + e.Repeat : now + Time.fixedDeltaTime;
                Messages.InvokeByName(e.Target, e.Method, null, false);
            }
        }
    }
}
