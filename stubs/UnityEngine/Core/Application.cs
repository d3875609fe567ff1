// Stand-in for the Unity engine (Application, RuntimePlatform, SystemLanguage): not the engine.
using System;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        LinuxEditor = 16
    }

    public enum SystemLanguage
    {
        Afrikaans = 0, Arabic = 1, Basque = 2, Belarusian = 3, Bulgarian = 4, Catalan = 5, Chinese = 6, Czech = 7,
        Danish = 8, Dutch = 9, English = 10, Estonian = 11, Faroese = 12, Finnish = 13, French = 14, German = 15,
        Greek = 16, Hebrew = 17, Hungarian = 18, Icelandic = 19, Indonesian = 20, Italian = 21, Japanese = 22,
        Korean = 23, Latvian = 24, Lithuanian = 25, Norwegian = 26, Polish = 27, Portuguese = 28, Romanian = 29,
        Russian = 30, SerboCroatian = 31, Slovak = 32, Slovenian = 33, Spanish = 34, Swedish = 35, Thai = 36,
        Turkish = 37, Ukrainian = 38, Vietnamese = 39, ChineseSimplified = 40, ChineseTraditional = 41, Unknown = 42,
        Hugarian = 18
    }

    public static class Application
    {
        /// <summary>
        /// These values are fixed: this stub always reports a playing Android mobile player that is
        /// not the editor, while Unity reports the platform actually running.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
        public static bool isMobilePlatform { get { return true; } }
        public static bool isEditor { get { return false; } }
        public static bool isPlaying { get { return true; } }

        /// <summary>GAME_PERSISTENT_DATA_PATH, else ~/.local/share/flightgame-data; created on first use.</summary>
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("GAME_PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local/share"), "flightgame-data");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>The machine's language (from its culture), as the device's would be.</summary>
        public static SystemLanguage systemLanguage
        {
            get
            {
                CultureInfo c = CultureInfo.CurrentUICulture;
                if (c.Name.StartsWith("zh", StringComparison.Ordinal))
                    return c.Name.Contains("TW") || c.Name.Contains("HK") || c.Name.Contains("Hant") ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
                if (c.TwoLetterISOLanguageName == "iv") return SystemLanguage.English;
                CultureInfo neutral = c.IsNeutralCulture || c.Parent == CultureInfo.InvariantCulture ? c : c.Parent;
                SystemLanguage lang;
                return Enum.TryParse(neutral.EnglishName, out lang) ? lang : SystemLanguage.Unknown;
            }
        }

        public static void Quit()
        {
            Debug.Log("Application.Quit");
            EngineLoop.RequestQuit();
        }

        public static void OpenURL(string url)
        {
            // This only logs, while Unity opens the URL in the device's browser or the app that
            // handles it.
            Debug.Log("Application.OpenURL: " + url);
        }

        internal static void Reset() { }
    }
}
