// Stand-in for the Unity engine (SystemInfo, DeviceType, QualitySettings, UnityEngine.iOS): not the engine.
// SystemInfo answers for this machine.
using System;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// systemMemorySize reads /proc/meminfo, so off Linux it gives 0, where Unity gives the
    /// device's memory.
    /// </summary>
    public enum DeviceType
    {
        Unknown = 0,
        Handheld = 1,
        Console = 2,
        Desktop = 3
    }

    public static class SystemInfo
    {
        public static string deviceName { get { return Environment.MachineName; } }

        /// <summary>The build is an Android one: a handheld device.</summary>
        public static DeviceType deviceType { get { return DeviceType.Handheld; } }

        /// <summary>This machine's memory in megabytes (from /proc/meminfo), 0 if unknown.</summary>
        public static int systemMemorySize
        {
            get
            {
                try
                {
                    foreach (string line in File.ReadAllLines("/proc/meminfo"))
                    {
                        if (!line.StartsWith("MemTotal:", StringComparison.Ordinal)) continue;
                        string kb = line.Substring(9).Trim().Split(' ')[0];
                        return (int)(long.Parse(kb) / 1024);
                    }
                }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
                return 0;
            }
        }
    }

    public static class QualitySettings
    {
        static readonly string[] s_Names = { "Very Low", "Low", "Medium", "High", "Very High", "Ultra" };
        const int DefaultLevel = 2;
        const float DefaultShadowDistance = 40f;
        static int s_Level = DefaultLevel;

        public static string[] names { get { return (string[])s_Names.Clone(); } }
        public static float shadowDistance { get; set; } = DefaultShadowDistance;

        public static int GetQualityLevel() { return s_Level; }
        public static void SetQualityLevel(int index) { SetQualityLevel(index, true); }

        /// <summary>
        /// Only the index is kept, and applyExpensiveChanges is ignored. Unity also applies that
        /// level's settings, shadowDistance among them.
        /// </summary>
        public static void SetQualityLevel(int index, bool applyExpensiveChanges)
        {
            s_Level = Math.Max(0, Math.Min(index, s_Names.Length - 1));
        }

        internal static void Reset()
        {
            s_Level = DefaultLevel;
            shadowDistance = DefaultShadowDistance;
        }
    }
}

namespace UnityEngine.iOS
{
    public enum DeviceGeneration
    {
        Unknown = 0
    }
}
