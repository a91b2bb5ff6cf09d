// Stand-in for the Unity engine: the host's side of it. Unity's player loop is not rebuilt; this
// does what the scripts rely on, by reflection, as Unity does: Awake then Main (UnityScript's code
// outside functions) when a component is added, Start before its first Update, each frame Update,
// the coroutines, the audio, OnGUI, then the destroys that fell due. Settings come from the
// environment (names below) and can be set by the host before a run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        public const float FrameStep = 0.05f;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<(Object obj, float at)> destroyQueue = new List<(Object, float)>();
        static readonly Dictionary<string, string> settings = new Dictionary<string, string>();

        /// <summary>Where log lines go; the player prints them as they happen.</summary>
        public static TextWriter Output = Console.Out;

        /// <summary>
        /// A setting: set here, else the environment variable of that name, else the default. Names:
        /// screen_width, screen_height, playerprefs (file), persistent_data_path, temporary_cache_path,
        /// system_language, device_model, device_unique_identifier, operating_system, processor_count,
        /// microphone_wav, http_proxy.
        /// </summary>
        public static string Setting(string name, string fallback)
        {
            if (settings.TryGetValue(name, out var v)) return v;
            return Environment.GetEnvironmentVariable(name) ?? Environment.GetEnvironmentVariable(name.ToUpperInvariant()) ?? fallback;
        }
        public static void Set(string name, string value) => settings[name] = value;

        public static void Log(string line) { Output.WriteLine(line); Output.Flush(); }

        public static IEnumerable<GameObject> Objects => objects.Where(o => !o.destroyed).ToList();
        public static IEnumerable<T> Components<T>(GameObject go) => go.components.OfType<T>().Where(c => !(c as Object).destroyed).ToList();

        /// <summary>Forgets every object, coroutine, input and setting: a fresh start of the player.</summary>
        public static void Reset()
        {
            objects.Clear(); coroutines.Clear(); destroyQueue.Clear(); settings.Clear();
            Time.Reset(); Input.Reset(); GUI.Reset(); Screen.Reset(); PlayerPrefs.Reset();
        }

        internal static void Load(MonoBehaviour mb, Action<Component> inspector = null)
        {
            FillInspector(mb);
            inspector?.Invoke(mb);
            Send(mb, "Awake");
            Send(mb, "Main");
        }

        /// <summary>The Inspector's part: each null public field a scene would fill gets a blank placeholder named after it.</summary>
        static void FillInspector(MonoBehaviour mb)
        {
            foreach (var f in mb.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (f.GetValue(mb) != null) continue;
                var t = f.FieldType;
                object value = null;
                if (t == typeof(string)) value = "";
                else if (t == typeof(GameObject)) value = new GameObject(f.Name);
                else if (typeof(Component).IsAssignableFrom(t) && !typeof(MonoBehaviour).IsAssignableFrom(t))
                    value = t == typeof(Transform) ? new GameObject(f.Name).transform : new GameObject(f.Name).AddComponent(t);
                else if (t == typeof(GUIStyle)) value = new GUIStyle { name = f.Name };
                else if (t == typeof(AudioClip)) value = AudioClip.Create(f.Name, 44100, 1, 44100, false);
                else if (t == typeof(Texture) || t == typeof(Texture2D)) value = new Texture2D { name = f.Name };
                else if (t == typeof(Font)) value = new Font { name = f.Name };
                else if (t == typeof(Material)) value = new Material { name = f.Name };
                if (value != null) f.SetValue(mb, value);
            }
        }

        static MethodInfo Method(Type t, string name) =>
            t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
             .Where(m => m.Name == name && !m.IsGenericMethod).OrderBy(m => m.GetParameters().Length).FirstOrDefault();

        /// <summary>Calls a message method if the script has it; an IEnumerator result runs as a coroutine.</summary>
        public static void Send(MonoBehaviour mb, string message, params object[] args)
        {
            var m = Method(mb.GetType(), message);
            if (m == null || m.GetParameters().Length != args.Length) return;
            try
            {
                if (m.Invoke(mb, args) is IEnumerator e) StartCoroutine(mb, e);
            }
            catch (TargetInvocationException ex) { Report(mb, message, ex.InnerException); }
        }

        static void Report(MonoBehaviour mb, string where, Exception ex) =>
            Log($"Exception in {mb.GetType().Name}.{where}: {ex.GetType().Name}: {ex.Message}");

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine(owner, routine);
            Step(co);
            if (!co.done) coroutines.Add(co);
            return co;
        }

        static void Step(Coroutine co)
        {
            try
            {
                if (!co.routine.MoveNext()) { co.done = true; return; }
            }
            catch (Exception ex) { Report(co.owner, "coroutine", ex); co.done = true; return; }
            co.wait = co.routine.Current;
            if (co.wait is WaitForSeconds w) co.resumeAt = Time.time + w.seconds;
        }

        static bool Ready(Coroutine co)
        {
            switch (co.wait)
            {
                case WaitForSeconds _: return Time.time >= co.resumeAt - 1e-4f;
                case WWW www: www.Wait(); return true;
                case Coroutine inner: return inner.done;
                default: return true;
            }
        }

        static bool Alive(MonoBehaviour mb) => !mb.destroyed && !mb.gameObject.destroyed;
        static bool Running(MonoBehaviour mb) => Alive(mb) && mb.gameObject.activeSelf && mb.enabled;

        static List<MonoBehaviour> Scripts() =>
            objects.Where(o => !o.destroyed).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        /// <summary>One frame of FrameStep seconds times Time.timeScale.</summary>
        public static void Frame()
        {
            Time.Advance();
            foreach (var mb in Scripts().Where(Running))
                if (!mb.started) { mb.started = true; Send(mb, "Start"); }
            foreach (var mb in Scripts().Where(Running)) Send(mb, "Update");
            foreach (var co in coroutines.ToList())
            {
                if (co.done) continue;
                if (!Alive(co.owner)) { co.done = true; continue; }
                if (Ready(co)) Step(co);
            }
            coroutines.RemoveAll(c => c.done);
            foreach (var src in objects.Where(o => !o.destroyed).SelectMany(o => o.components.OfType<AudioSource>()).ToList())
                src.Tick(Time.deltaTime);
            GUI.BeginFrame();
            foreach (var mb in Scripts().Where(Running)) Send(mb, "OnGUI");
            GUI.EndFrame();
            foreach (var d in destroyQueue.Where(d => d.at <= Time.time + 1e-4f).ToList())
            {
                destroyQueue.Remove(d);
                DestroyNow(d.obj);
            }
            Input.EndFrame();
            PlayerPrefs.Save();
        }

        internal static void DestroyNow(Object obj, bool quiet = false)
        {
            if (obj is null || obj.destroyed) return;
            if (obj is GameObject go)
            {
                go.destroyed = true;
                foreach (var c in go.components) c.destroyed = true;
                objects.Remove(go);
                if (!quiet) Log($"Destroy {go.name}");
            }
            else if (obj is Component c)
            {
                c.destroyed = true;
                c.gameObject.components.Remove(c);
            }
            else obj.destroyed = true;
        }

        /// <summary>There are no scenes: loading one destroys every object not kept by DontDestroyOnLoad.</summary>
        internal static void LoadLevel(string level)
        {
            Log($"LoadLevel {level}");
            foreach (var go in objects.Where(o => !o.keep).ToList()) DestroyNow(go, true);
        }
    }
}
