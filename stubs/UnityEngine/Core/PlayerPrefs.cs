// Stand-in for the Unity engine (PlayerPrefs): not the engine. Kept in memory, loaded lazily from and saved to
// the file "playerprefs.txt" under Application.persistentDataPath (one "type<TAB>key<TAB>value" line per key).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    /// <summary>
    /// Values live in a dictionary that is filled from the file on first access and written back
    /// whole by Save. Unity keeps them in the platform's own store instead, such as the registry on
    /// Windows.
    /// </summary>
    public static class PlayerPrefs
    {
        const string FileName = "playerprefs.txt";
        static Dictionary<string, object> s_Values;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, FileName); } }

        static Dictionary<string, object> Values
        {
            get
            {
                if (s_Values == null) s_Values = Load();
                return s_Values;
            }
        }

        public static void SetInt(string key, int value) { Values[key] = value; }
        public static void SetFloat(string key, float value) { Values[key] = value; }
        public static void SetString(string key, string value) { Values[key] = value ?? ""; }

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
        }

        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue;
        }

        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue;
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { Values.Remove(key); }
        public static void DeleteAll() { Values.Clear(); }

        public static void Save()
        {
            if (s_Values == null) return;
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, object> pair in s_Values)
            {
                object v = pair.Value;
                string type = v is int ? "i" : v is float ? "f" : "s";
                string text = v is float ? ((float)v).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
                sb.Append(type).Append('\t').Append(Escape(pair.Key)).Append('\t').Append(Escape(text)).Append('\n');
            }
            File.WriteAllText(FilePath, sb.ToString());
        }

        static Dictionary<string, object> Load()
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            string path = FilePath;
            if (!File.Exists(path)) return values;
            foreach (string line in File.ReadAllLines(path))
            {
                string[] parts = line.Split('\t');
                if (parts.Length != 3) continue;
                string key = Unescape(parts[1]), text = Unescape(parts[2]);
                if (parts[0] == "i") values[key] = int.Parse(text, CultureInfo.InvariantCulture);
                else if (parts[0] == "f") values[key] = float.Parse(text, CultureInfo.InvariantCulture);
                else values[key] = text;
            }
            return values;
        }

        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }

        static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\' && i + 1 < s.Length)
                {
                    char n = s[++i];
                    sb.Append(n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n);
                }
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>EngineLoop.Reset: an empty store in memory (the file is left as it is until the next Save).</summary>
        internal static void Reset() { s_Values = new Dictionary<string, object>(); }
    }
}
