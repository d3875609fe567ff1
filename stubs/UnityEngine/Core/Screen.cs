// Stand-in for the Unity engine (Screen, ScreenOrientation, SleepTimeout): not the engine. There is no display:
// the size is what the host or a test sets with Screen.SetResolution.
namespace UnityEngine
{
    public enum ScreenOrientation
    {
        Unknown = 0,
        Portrait = 1,
        PortraitUpsideDown = 2,
        LandscapeLeft = 3,
        LandscapeRight = 4,
        AutoRotation = 5,
        Landscape = 3
    }

    public sealed class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class Screen
    {
        const int DefaultWidth = 1920, DefaultHeight = 1080;

        public static int width { get; private set; } = DefaultWidth;
        public static int height { get; private set; } = DefaultHeight;
        public static bool fullScreen { get; set; } = true;

        /// <summary>0: the dpi is not known (there is no display), as Unity answers then.</summary>
        public static float dpi { get { return 0f; } }

        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }

        internal static void Reset()
        {
            width = DefaultWidth;
            height = DefaultHeight;
            fullScreen = true;
            orientation = ScreenOrientation.LandscapeLeft;
            sleepTimeout = SleepTimeout.SystemSetting;
        }
    }
}
