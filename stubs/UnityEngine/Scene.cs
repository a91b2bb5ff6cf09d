// Stand-in for the Unity engine: the scene components and assets the scripts touch, and IMGUI.
// Nothing is rendered; each keeps the state the scripts set, the host can show it, and GUI records
// the controls of each frame and hands them the host's clicks and typed text.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object { }
    public class Texture2D : Texture { }
    public class Font : Object { }

    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;
        public Vector2 mainTextureScale = new Vector2(1, 1);
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        Material _material;
        public Material material { get => _material ??= new Material { name = gameObject.name }; set => _material = value; }
        internal override object CloneFor(GameObject owner)
        {
            var copy = (Renderer)base.CloneFor(owner);
            if (_material != null)
                copy._material = new Material { name = _material.name, color = _material.color, mainTexture = _material.mainTexture, mainTextureScale = _material.mainTextureScale };
            return copy;
        }
    }

    public class Light : Behaviour { public float intensity = 1f; }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;
        public float farClipPlane = 1000f;
        /// <summary>
        /// Through FindWithTag and GetComponent this never gives null, while Unity's Camera.main is
        /// null when no enabled camera is tagged MainCamera.
        /// </summary>
        public static Camera main => GameObject.FindWithTag("MainCamera").GetComponent<Camera>();
    }

    public class GUIText : Behaviour
    {
        public string text = "";
        public int fontSize;
        public Font font;
    }

    public class GUITexture : Behaviour
    {
        public Rect pixelInset;
        public Texture texture;
    }

    public class TextMesh : Component { public string text = ""; }

    public class Rigidbody : Component
    {
        public bool isKinematic;
        public bool useGravity = true;
        /// <summary>
        /// The force is only logged and nothing moves, while Unity applies it to the body over its
        /// physics steps.
        /// </summary>
        public void AddForce(Vector3 force) => Host.Log($"AddForce {gameObject.name} {force}");
    }

    public class Collider : Component { }

    public class Collision
    {
        public GameObject gameObject { get; internal set; }
        public Collider collider => gameObject.GetComponent<Collider>();
        public Collision(GameObject other) { gameObject = other; }
    }

    public class ControllerColliderHit
    {
        public GameObject gameObject { get; internal set; }
        public Collider collider => gameObject.GetComponent<Collider>();
        public ControllerColliderHit(GameObject other) { gameObject = other; }
    }

    public class ParticleEmitter : Component
    {
        bool _emit;
        public bool emit { get => _emit; set { if (value != _emit) Host.Log($"{gameObject.name} emit {value}"); _emit = value; } }
    }

    public class TouchScreenKeyboard
    {
        public string text;
        public bool done; // no touch keyboard here: nothing types into it, so it never closes
        public static TouchScreenKeyboard Open(string text) => new TouchScreenKeyboard { text = text };
    }

    public class GUIStyle
    {
        public string name = "";
        public int fontSize;
        public Font font;
    }

    public class GUISkin { public GUIStyle verticalScrollbar = new GUIStyle { name = "verticalscrollbar" }; }

    /// <summary>One control drawn in a frame, as the host shows it.</summary>
    public sealed class GUIControl
    {
        public string Kind, Text, Style;
        public Rect Rect;
    }

    public static class GUI
    {
        public static Color color = Color.white;
        public static GUISkin skin = new GUISkin();
        internal static Vector2? click;
        static string typed;
        static int focused = -1;
        static List<GUIControl> frame = new List<GUIControl>();
        /// <summary>The controls drawn in the last frame, in order.</summary>
        public static IReadOnlyList<GUIControl> LastFrame { get; private set; } = new List<GUIControl>();

        internal static void Reset() { click = null; typed = null; focused = -1; frame = new List<GUIControl>(); LastFrame = frame; color = Color.white; skin = new GUISkin(); }
        /// <summary>The host types: the text replaces the focused field's text in the next frame.</summary>
        public static void Type(string text) => typed = text;
        internal static void BeginFrame() => frame = new List<GUIControl>();
        internal static void EndFrame() { LastFrame = frame; click = null; typed = null; }

        static bool Record(string kind, Rect rect, string text, GUIStyle style)
        {
            frame.Add(new GUIControl { Kind = kind, Rect = rect, Text = text ?? "", Style = style?.name ?? "" });
            if (click is Vector2 p && rect.Contains(p)) { click = null; return true; }
            return false;
        }

        public static bool Button(Rect position, string text) => Button(position, text, null);
        public static bool Button(Rect position, string text, GUIStyle style) => Record("Button", position, text, style);
        public static void Box(Rect position, string text) => Box(position, text, null);
        public static void Box(Rect position, string text, GUIStyle style)
        {
            frame.Add(new GUIControl { Kind = "Box", Rect = position, Text = text ?? "", Style = style?.name ?? "" });
        }

        public static string TextField(Rect position, string text, int maxLength) => TextField(position, text, maxLength, null);
        public static string TextField(Rect position, string text, int maxLength, GUIStyle style)
        {
            int index = frame.Count;
            if (Record("TextField", position, text, style)) focused = index;
            if (focused == index && typed != null)
            {
                text = typed.Length > maxLength ? typed.Substring(0, maxLength) : typed;
                typed = null;
                frame[index].Text = text;
            }
            return text;
        }

        /// <summary>
        /// size, topValue and bottomValue are ignored and value comes back unchanged, so the bar
        /// never moves, while Unity's scrollbar returns the value the user drags it to.
        /// </summary>
        public static float VerticalScrollbar(Rect position, float value, float size, float topValue, float bottomValue)
        {
            frame.Add(new GUIControl { Kind = "VerticalScrollbar", Rect = position, Text = value.ToString(), Style = skin.verticalScrollbar?.name ?? "" });
            return value;
        }
    }
}
