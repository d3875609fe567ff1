// Stand-in for the Unity engine's player loop (the one API Unity lacks): the host and the tests run frames with it.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class EngineLoop
    {
        sealed class PendingDestroy
        {
            public Object Target;
            public float Due;
        }

        static readonly List<PendingDestroy> s_Destroys = new List<PendingDestroy>();
        static bool s_QuitHandled;

        /// <summary>Set by Application.Quit: no frame runs once it is set.</summary>
        public static bool QuitRequested { get; internal set; }

        /// <summary>Runs the given number of frames of deltaTime unscaled seconds each (fewer if Application.Quit is called).</summary>
        public static void RunFrames(int frames, float deltaTime = 0.02f)
        {
            for (int i = 0; i < frames && !QuitRequested; i++) Frame(deltaTime);
        }

        /// <summary>Runs frames of deltaTime until the given unscaled seconds have passed.</summary>
        public static void RunSeconds(float seconds, float deltaTime = 0.02f)
        {
            int frames = (int)Math.Ceiling(seconds / deltaTime - 1e-4);
            RunFrames(frames, deltaTime);
        }

        /// <summary>Runs frames until condition holds (checked before each frame) or maxSeconds of unscaled time pass; returns whether it held.</summary>
        public static bool RunUntil(Func<bool> condition, float maxSeconds, float deltaTime = 0.02f)
        {
            float end = Time.unscaledTime + maxSeconds;
            while (!condition())
            {
                if (QuitRequested || Time.unscaledTime >= end - Coroutines.TimeEpsilon) return condition();
                Frame(deltaTime);
            }
            return true;
        }

        /// <summary>Destroys every object at once (only OnDestroy runs), clears scenes, Time, Input, resources, PlayerPrefs in memory and QuitRequested.</summary>
        public static void Reset()
        {
            foreach (GameObject go in Scenes.AllGameObjects())
                if ((object)go.transform.m_Parent == null) Lifecycle.DestroyGameObject(go, false);
            foreach (GameObject go in Scenes.AllGameObjects()) Lifecycle.DestroyGameObject(go, false);
            Lifecycle.Clear();
            Coroutines.Clear();
            Invoker.Clear();
            s_Destroys.Clear();
            SceneManager.Reset();
            Time.Reset();
            Input.Reset();
            Resources.Reset();
            PlayerPrefs.Reset();
            Screen.Reset();
            Application.Reset();
            QualitySettings.Reset();
            QuitRequested = false;
            s_QuitHandled = false;
        }

        /// <summary>The device's focus changes: every script's OnApplicationFocus(focus) is called, as Unity does.</summary>
        public static void SetApplicationFocus(bool focus)
        {
            Lifecycle.Broadcast("OnApplicationFocus", focus);
        }

        /// <summary>The application is paused or resumed by the device: every script's OnApplicationPause(paused) is called.</summary>
        public static void SetApplicationPause(bool paused)
        {
            Lifecycle.Broadcast("OnApplicationPause", paused);
        }

        internal static void RequestQuit()
        {
            QuitRequested = true;
        }

        static void Frame(float dt)
        {
            Time.s_FrameCount++;
            Time.s_UnscaledDeltaTime = dt;
            Time.s_UnscaledTime += dt;
            Time.s_Realtime += dt;
            Time.s_DeltaTime = dt * Time.timeScale;
            Time.s_Time += Time.s_DeltaTime;

            Lifecycle.RunStarts();

            // fixed steps as scaled time accumulates
            while (Time.s_FixedTime + Time.fixedDeltaTime <= Time.s_Time + Coroutines.TimeEpsilon)
            {
                Time.s_FixedTime += Time.fixedDeltaTime;
                Time.s_FixedUnscaledTime += Time.timeScale > 0f ? Time.fixedDeltaTime / Time.timeScale : 0f;
                Time.s_InFixedStep = true;
                try
                {
                    Lifecycle.RunPhase(Lifecycle.Phase.Fixed);
                    try { Physics.Simulate(Time.fixedDeltaTime); }
                    catch (Exception e) { Debug.LogException(e); }
                    Coroutines.RunPhase(Coroutine.Wait.Fixed);
                }
                finally { Time.s_InFixedStep = false; }
            }

            Lifecycle.RunStarts();
            Lifecycle.RunPhase(Lifecycle.Phase.Update);
            Coroutines.RunUpdatePhase();
            Invoker.Run();
            SceneManager.RunPending();
            Lifecycle.RunPhase(Lifecycle.Phase.Late);
            Coroutines.RunPhase(Coroutine.Wait.EndOfFrame);
            RunDestroys();
            Input.EndFrame();

            if (QuitRequested && !s_QuitHandled)
            {
                s_QuitHandled = true;
                Lifecycle.Broadcast("OnApplicationQuit", null);
                PlayerPrefs.Save();
            }
        }

        internal static void QueueDestroy(Object obj, float delay)
        {
            s_Destroys.Add(new PendingDestroy { Target = obj, Due = Time.time + (delay > 0f ? delay : 0f) });
        }

        static void RunDestroys()
        {
            float now = Time.time;
            foreach (PendingDestroy d in s_Destroys.ToArray())
            {
                if (d.Due > now + Coroutines.TimeEpsilon) continue;
                s_Destroys.Remove(d);
                DestroyNow(d.Target, true);
            }
        }

        internal static void DestroyNow(Object obj, bool callbacks)
        {
            if (Object.IsNull(obj)) return;
            if (obj is GameObject) Lifecycle.DestroyGameObject((GameObject)obj, callbacks);
            else if (obj is Component) Lifecycle.DestroyComponent((Component)obj);
            else
            {
                if (obj is ScriptableObject) ScriptableObject.RunDestroyed((ScriptableObject)obj);
                obj.m_Destroyed = true;
            }
        }
    }
}
