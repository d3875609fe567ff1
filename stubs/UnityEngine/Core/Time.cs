// Stand-in for the Unity engine (Time): not the engine. Advanced by EngineLoop, one simulated frame at a time.
namespace UnityEngine
{
    public static class Time
    {
        internal static float s_Time, s_DeltaTime, s_UnscaledTime, s_UnscaledDeltaTime, s_Realtime, s_LevelLoadTime;
        internal static float s_FixedTime, s_FixedUnscaledTime;
        internal static int s_FrameCount;
        internal static bool s_InFixedStep;
        static float s_TimeScale = 1f;
        static float s_FixedDeltaTime = 0.02f;

        public static float time { get { return s_InFixedStep ? s_FixedTime : s_Time; } }
        public static float deltaTime { get { return s_InFixedStep ? s_FixedDeltaTime : s_DeltaTime; } }
        public static float unscaledTime { get { return s_UnscaledTime; } }
        public static float unscaledDeltaTime { get { return s_UnscaledDeltaTime; } }
        public static float fixedTime { get { return s_FixedTime; } }
        public static float fixedUnscaledTime { get { return s_FixedUnscaledTime; } }
        public static float realtimeSinceStartup { get { return s_Realtime; } }
        public static float timeSinceLevelLoad { get { return time - s_LevelLoadTime; } }
        public static int frameCount { get { return s_FrameCount; } }
        /// <summary>
        /// This is just deltaTime, while Unity smooths it over recent frames.
        /// </summary>
        public static float smoothDeltaTime { get { return deltaTime; } }
        public static float maximumDeltaTime { get; set; } = 0.3333333f;

        public static float fixedDeltaTime
        {
            get { return s_FixedDeltaTime; }
            set { s_FixedDeltaTime = value > 0.0001f ? value : 0.0001f; }
        }

        public static float timeScale
        {
            get { return s_TimeScale; }
            set { s_TimeScale = value < 0f ? 0f : value; }
        }

        internal static void Reset()
        {
            s_Time = s_DeltaTime = s_UnscaledTime = s_UnscaledDeltaTime = s_Realtime = s_LevelLoadTime = 0f;
            s_FixedTime = s_FixedUnscaledTime = 0f;
            s_FrameCount = 0;
            s_InFixedStep = false;
            s_TimeScale = 1f;
            s_FixedDeltaTime = 0.02f;
            maximumDeltaTime = 0.3333333f;
        }
    }
}
