// Stand-in for the Unity engine's platform services: Application, Screen, Time (a virtual clock),
// Random, Debug (one line each to standard output), SystemInfo, Resources (files next to the
// binaries) and PlayerPrefs (a file under persistentDataPath, written through on every set).
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public enum SystemLanguage { Chinese, ChineseSimplified, ChineseTraditional, English, Japanese, Korean, Unknown }

    public static class Application
    {
        public static int targetFrameRate = -1;
        public static bool isQuitting;

        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(path)) path = Path.Combine(Directory.GetCurrentDirectory(), "save");
                Directory.CreateDirectory(path);
                return Path.GetFullPath(path);
            }
        }

        /// <summary>From LANG: ko_KR.UTF-8 gives Korean; an unknown language gives English.</summary>
        public static SystemLanguage systemLanguage
        {
            get
            {
                string name = (Environment.GetEnvironmentVariable("LANG") ?? string.Empty).Replace('_', '-');
                if (name.StartsWith("ko")) return SystemLanguage.Korean;
                if (name.StartsWith("ja")) return SystemLanguage.Japanese;
                if (name.StartsWith("zh-TW") || name.StartsWith("zh-HK") || name.StartsWith("zh-Hant")) return SystemLanguage.ChineseTraditional;
                if (name.StartsWith("zh")) return SystemLanguage.ChineseSimplified;
                return SystemLanguage.English;
            }
        }

        /// <summary>
        /// Unity opens the address in the device's browser or store; this stub only logs it.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL " + url); }

        public static void Quit()
        {
            // Unity closes the player here; this stub only logs and sets isQuitting, so the caller
            // keeps running.
            Debug.Log("Application.Quit");
            isQuitting = true;
        }
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 720 by 1280; Unity reports the real screen size.
        /// </summary>
        public static int width = 720;
        public static int height = 1280;
        public static int sleepTimeout;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class QualitySettings
    {
        public static int vSyncCount;
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier
        {
            get
            {
                byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(Environment.MachineName));
                return Convert.ToHexString(hash).ToLowerInvariant();
            }
        }
    }

    public static class Time
    {
        static float s_Time, s_Real;

        public static float time { get { return s_Time; } }
        public static float deltaTime { get { return Engine.FrameTime; } }
        public static float realtimeSinceStartup { get { return s_Real; } }

        internal static void Reset() { s_Time = 0f; s_Real = 0f; }

        /// <summary>Game time moves with the frames; real time moves also while the app is paused.</summary>
        public static void Advance(float seconds, bool frames)
        {
            if (frames) s_Time += seconds;
            s_Real += seconds;
        }
    }

    public static class Random
    {
        static System.Random s_Random = new System.Random();

        public static void InitState(int seed) { s_Random = new System.Random(seed); }

        /// <summary>The upper bound is excluded.</summary>
        public static int Range(int min, int max) { return max <= min ? min : s_Random.Next(min, max); }

        /// <summary>
        /// The result is always below max, as NextDouble is below 1, while Unity's float Range can
        /// return max itself.
        /// </summary>
        public static float Range(float min, float max) { return min + (float)s_Random.NextDouble() * (max - min); }
    }

    public static class Debug
    {
        static readonly object s_Lock = new object();

        public static void Log(object message) { Write(message); }
        /// <summary>
        /// Warnings and errors print the same as plain logs, with no log type, unlike Unity's
        /// console.
        /// </summary>
        public static void LogWarning(object message) { Write(message); }
        public static void LogError(object message) { Write(message); }

        static void Write(object message)
        {
            lock (s_Lock) Console.Out.WriteLine(message);
        }
    }

    public static class Resources
    {
        /// <summary>Reads Resources/PATH.* next to the binaries; null when there is none.</summary>
        public static T Load<T>(string path) where T : Object
        {
            string dir = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path) ?? string.Empty);
            if (!Directory.Exists(dir)) return null;
            string[] files = Directory.GetFiles(dir, Path.GetFileName(path) + ".*");
            if (files.Length == 0) return null;
            // Only a TextAsset is built, so asking for any other type gives null, where Unity
            // would load that asset.
            return new TextAsset(File.ReadAllText(files[0])) { name = Path.GetFileName(path) } as T;
        }
    }

    public static class PlayerPrefs
    {
        static readonly object s_Lock = new object();
        static Dictionary<string, string> s_Values;
        static string s_File;

        static Dictionary<string, string> Values()
        {
            string file = Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
            if (s_Values == null || s_File != file)
            {
                s_File = file;
                s_Values = File.Exists(file)
                    ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file))
                    : new Dictionary<string, string>();
            }
            return s_Values;
        }

        internal static void Reload() { lock (s_Lock) s_Values = null; }

        static void Write()
        {
            File.WriteAllText(s_File, JsonSerializer.Serialize(s_Values, new JsonSerializerOptions { WriteIndented = true }));
        }

        public static string GetString(string key)
        {
            lock (s_Lock)
            {
                string value;
                return Values().TryGetValue(key, out value) ? value : string.Empty;
            }
        }

        public static void SetString(string key, string value)
        {
            lock (s_Lock) { Values()[key] = value; Write(); }
        }

        public static bool HasKey(string key)
        {
            lock (s_Lock) return Values().ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            lock (s_Lock) { Values().Remove(key); Write(); }
        }

        public static void DeleteAll()
        {
            lock (s_Lock) { Values().Clear(); Write(); }
        }

        public static void Save()
        {
            lock (s_Lock) { Values(); Write(); }
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
}

namespace UnityEngine.UI
{
    /// <summary>uGUI's text label, the base of TextFx's label.</summary>
    public class Text : MonoBehaviour
    {
        public string text = string.Empty;
    }
}
