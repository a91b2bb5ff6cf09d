// Stand-in for the Unity engine: time, input, screen, device, application, PlayerPrefs and log.
// Device values and paths come from the host's settings (Host.Setting) with plain defaults.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => Host.Log(message?.ToString() ?? "Null");
    }

    public static class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float timeScale = 1f;
        public static int frameCount { get; private set; }
        internal static void Reset() { time = 0; deltaTime = 0; timeScale = 1f; frameCount = 0; }
        internal static void Advance()
        {
            frameCount++;
            // deltaTime is the fixed Host.FrameStep times timeScale, not the real time between
            // frames as in Unity.
            deltaTime = Host.FrameStep * timeScale;
            time += deltaTime;
        }
    }

    public static class Random
    {
        static System.Random rng = new System.Random();
        /// <summary>Sets the seed, so that a run can be repeated.</summary>
        public static void InitState(int seed) => rng = new System.Random(seed);
        public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
        /// <summary>
        /// NextDouble stays below 1, so max is never returned, while Unity's float Range can return
        /// max.
        /// </summary>
        public static float Range(float min, float max) => min + (float)rng.NextDouble() * (max - min);
    }

    public enum KeyCode { None = 0, Escape = 27 }

    public static class Input
    {
        static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        static bool mouseDown;
        internal static void Reset() { keysDown.Clear(); mouseDown = false; }
        internal static void EndFrame() { keysDown.Clear(); mouseDown = false; }
        /// <summary>The host presses a key: GetKeyDown is true during the next frame.</summary>
        public static void PressKey(KeyCode key) => keysDown.Add(key);
        /// <summary>The host clicks (or taps) the screen at a GUI point (y from the top).</summary>
        public static void Click(float x, float y) { mouseDown = true; GUI.click = new Vector2(x, y); }
        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
    }

    public enum ScreenOrientation { Portrait = 1, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation }

    public sealed class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class Screen
    {
        static int? w, h;
        public static int width => w ?? int.Parse(Host.Setting("screen_width", "480"));
        public static int height => h ?? int.Parse(Host.Setting("screen_height", "800"));
        public static ScreenOrientation orientation = ScreenOrientation.Portrait;
        public static int sleepTimeout = SleepTimeout.SystemSetting;
        internal static void Reset() { w = h = null; orientation = ScreenOrientation.Portrait; }
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            w = width; h = height;
            Host.Log($"SetResolution {width}x{height}{(fullscreen ? " fullscreen" : "")}");
        }
    }

    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English,
        Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic, Indonesian, Italian,
        Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian,
        SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese,
        ChineseSimplified, ChineseTraditional, Unknown
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier => Host.Setting("device_unique_identifier", "standin-device-0001");
        public static string deviceModel => Host.Setting("device_model", "Standin PC");
        public static string operatingSystem => Host.Setting("operating_system", Environment.OSVersion.ToString());
        public static int processorCount => int.Parse(Host.Setting("processor_count", Environment.ProcessorCount.ToString()));
    }

    public static class Application
    {
        public static int targetFrameRate = -1;
        public static SystemLanguage systemLanguage =>
            Enum.TryParse(Host.Setting("system_language", "English"), out SystemLanguage l) ? l : SystemLanguage.Unknown;
        public static string persistentDataPath => Folder("persistent_data_path", "persistent");
        public static string temporaryCachePath => Folder("temporary_cache_path", "cache");
        static string Folder(string setting, string leaf)
        {
            var path = Host.Setting(setting, Path.Combine(Path.GetTempPath(), "standin-player", leaf));
            Directory.CreateDirectory(path);
            return path;
        }
        public static void LoadLevel(int index) => Host.LoadLevel(index.ToString());
        public static void LoadLevel(string name) => Host.LoadLevel(name);
        /// <summary>
        /// Quit is only logged, while Unity's Quit ends the player.
        /// </summary>
        public static void Quit() => Host.Log("Quit");
        /// <summary>
        /// The URL is only logged, while Unity opens it in the system's browser.
        /// </summary>
        public static void OpenURL(string url) => Host.Log($"OpenURL {url}");
    }

    public static class Handheld
    {
        static int lastFrame = -2;
        /// <summary>Prints once for calls on consecutive frames: that is one long vibration.</summary>
        public static void Vibrate()
        {
            if (Time.frameCount > lastFrame + 1) Host.Log("Vibrate");
            lastFrame = Time.frameCount;
        }
    }

    /// <summary>Typed keys kept in a text file (the setting playerprefs), one key a line.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;
        static bool dirty;
        static string File => Host.Setting("playerprefs", Path.Combine(Path.GetTempPath(), "standin-player", "playerprefs.txt"));

        internal static void Reset() { values = null; dirty = false; }

        static Dictionary<string, object> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, object>();
                if (!System.IO.File.Exists(File)) return values;
                foreach (var line in System.IO.File.ReadAllLines(File))
                {
                    var p = line.Split('\t');
                    if (p.Length != 3) continue;
                    var key = Uri.UnescapeDataString(p[1]);
                    var text = Uri.UnescapeDataString(p[2]);
                    values[key] = p[0] == "int" ? int.Parse(text, CultureInfo.InvariantCulture)
                        : p[0] == "float" ? (object)float.Parse(text, CultureInfo.InvariantCulture) : text;
                }
                return values;
            }
        }

        static void Put(string key, object value) { Values[key] = value; dirty = true; }
        public static void SetInt(string key, int value) => Put(key, value);
        public static void SetFloat(string key, float value) => Put(key, value);
        public static void SetString(string key, string value) => Put(key, value ?? "");
        public static int GetInt(string key) => Values.TryGetValue(key, out var v) && v is int i ? i : 0;
        public static float GetFloat(string key) => Values.TryGetValue(key, out var v) && v is float f ? f : 0f;
        public static string GetString(string key) => Values.TryGetValue(key, out var v) && v is string s ? s : "";
        public static bool HasKey(string key) => Values.ContainsKey(key);
        public static IEnumerable<KeyValuePair<string, object>> All => Values.OrderBy(kv => kv.Key, StringComparer.Ordinal).ToList();

        /// <summary>
        /// Only Save writes the file, while Unity also writes PlayerPrefs when the application
        /// quits.
        /// </summary>
        public static void Save()
        {
            if (!dirty) return;
            dirty = false;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(File)));
            System.IO.File.WriteAllLines(File, Values.Select(kv =>
                (kv.Value is int ? "int" : kv.Value is float ? "float" : "string") + "\t" + Uri.EscapeDataString(kv.Key) + "\t" +
                Uri.EscapeDataString(Convert.ToString(kv.Value, CultureInfo.InvariantCulture))));
        }
    }
}
