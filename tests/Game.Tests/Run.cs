/*
 * Gives each test a private temporary folder and a fresh engine for each run. Run resets the
 * shared Host, points prefs and folders into that folder, sets a default proxy, applies the test's
 * Settings over these, then plays the command script and returns what the player wrote. Prefs
 * seeds the prefs file between runs, and Dispose deletes the folder.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs the player against a fresh engine with its own PlayerPrefs file and folders.</summary>
public abstract class PlayerTest : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own folder.
    /// </summary>
    protected readonly string Dir = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
    protected readonly Dictionary<string, string> Settings = new();
    protected string Cache => Path.Combine(Dir, "cache");

    protected string Run(string component, string commands)
    {
        Host.Reset();
        Host.Set("playerprefs", Path.Combine(Dir, "prefs.txt"));
        Host.Set("persistent_data_path", Path.Combine(Dir, "data"));
        Host.Set("temporary_cache_path", Cache);
        Host.Set("http_proxy", "http://127.0.0.1:9");
        // Applied after the defaults, so a test can replace any of them, such as the proxy.
        foreach (var kv in Settings) Host.Set(kv.Key, kv.Value);
        var output = new StringWriter();
        Player.Run(component, new StringReader(commands), output);
        return output.ToString();
    }

    /// <summary>
    /// Reads from whichever prefs file the last Run or Prefs pointed Host at.
    /// </summary>
    protected static int Int(string key) => PlayerPrefs.GetInt(key);

    /// <summary>Prefs written before a run, as an earlier session of the game would have left them.</summary>
    protected void Prefs(params (string key, object value)[] values)
    {
        Host.Reset();
        Host.Set("playerprefs", Path.Combine(Dir, "prefs.txt"));
        foreach (var (key, value) in values)
        {
            // Ints and floats keep their types; anything else is stored as current-culture text,
            // the same form Hours writes dates in.
            if (value is int i) PlayerPrefs.SetInt(key, i);
            else if (value is float f) PlayerPrefs.SetFloat(key, f);
            else PlayerPrefs.SetString(key, Convert.ToString(value, CultureInfo.CurrentCulture));
        }
        // Saved to the file so that the next Run, which points at the same path, sees these
        // values.
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Current-culture text of the moment that many hours ago.
    /// </summary>
    protected static string Hours(double back) => DateTime.Now.AddHours(-back).ToString();

    public virtual void Dispose() { Host.Reset(); if (Directory.Exists(Dir)) Directory.Delete(Dir, true); }
}
