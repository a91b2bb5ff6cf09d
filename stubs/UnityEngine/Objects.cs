// Stand-in for the Unity engine (UnityEngine namespace): objects, components and the scripts' base
// classes. There is no scene: the host (see Host.cs) adds components and runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string _name;
        internal bool destroyed;
        public string name { get => _name ?? (this is Component c ? c.gameObject?.name : null); set => _name = value; }

        public static bool operator ==(Object a, Object b)
        {
            bool an = a is null || a.destroyed, bn = b is null || b.destroyed;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => o != null;
        public override bool Equals(object o) => o is Object u && this == u;
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name;

        public static void Destroy(Object obj) => Destroy(obj, 0f);
        public static void Destroy(Object obj, float t)
        {
            if (obj is null) return;
            Host.destroyQueue.Add((obj, Time.time + t));
        }
        public static void DestroyImmediate(Object obj) => Host.DestroyNow(obj);
        public static void DestroyObject(Object obj) => Destroy(obj, 0f);
        public static void DontDestroyOnLoad(Object obj)
        {
            var go = obj as GameObject ?? (obj as Component)?.gameObject;
            if (go != null) go.keep = true;
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object =>
            (T)Instantiate((Object)original, position, rotation);
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var source = original as GameObject ?? ((Component)original).gameObject;
            var clone = new GameObject(source.name + "(Clone)") { tag = source.tag, activeSelf = source.activeSelf };
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            clone.transform.localScale = source.transform.localScale;
            foreach (var c in source.components.Where(c => !(c is Transform)).ToList())
            {
                var copy = (Component)c.CloneFor(clone);
                clone.components.Add(copy);
            }
            foreach (var c in clone.components.OfType<MonoBehaviour>().ToList()) Host.Load(c);
            Host.Log($"Instantiate {clone.name} at {position}");
            if (original is GameObject) return clone;
            return clone.GetComponent(original.GetType());
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keep;
        public string tag = "Untagged";
        public bool activeSelf = true;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            Host.objects.Add(this);
            components.Add(new Transform { gameObject = this });
        }

        public Transform transform => (Transform)components[0];
        public GameObject gameObject => this;
        public bool active { get => activeSelf; set => activeSelf = value; }
        public void SetActiveRecursively(bool value)
        {
            if (activeSelf != value) Host.Log($"{name} active {value}");
            activeSelf = value;
        }

        /// <summary>
        /// GetComponent never gives null here, while Unity returns null when the object has no
        /// component of the type.
        /// </summary>
        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
        /// <summary>Missing art and parts are blank: a component the scene would hold is added blank.</summary>
        public Component GetComponent(Type type) =>
            components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed) ?? AddComponent(type);
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type) => AddComponent(type, null);
        public Component AddComponent(Type type, Action<Component> inspector)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            // Unity leaves a new AudioSource's clip null, but here it gets a one-second silent
            // clip named after the object.
            if (c is AudioSource src) src.clip = AudioClip.Create(name, 44100, 1, 44100, false);
            if (c is MonoBehaviour mb) Host.Load(mb, inspector);
            return c;
        }

        /// <summary>
        /// When no object has the name, one is created rather than returning null as Unity does.
        /// </summary>
        public static GameObject Find(string name) =>
            Host.objects.FirstOrDefault(o => o.name == name && !o.destroyed) ?? new GameObject(name);
        /// <summary>
        /// Unity's FindWithTag returns null when nothing has the tag, but here a new object with
        /// that tag is made.
        /// </summary>
        public static GameObject FindWithTag(string tag) =>
            Host.objects.FirstOrDefault(o => o.tag == tag && !o.destroyed) ?? new GameObject(tag) { tag = tag };
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        public Component GetComponent(Type type) => gameObject.GetComponent(type);

        internal virtual object CloneFor(GameObject owner)
        {
            // MemberwiseClone copies every field, private ones too, and leaves arrays, lists and
            // other references shared with the source, while Unity's Instantiate copies serialized
            // fields by value.
            var copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
        internal override object CloneFor(GameObject owner)
        {
            var copy = (MonoBehaviour)base.CloneFor(owner);
            copy.started = false;
            return copy;
        }
        public Coroutine StartCoroutine(IEnumerator routine) => Host.StartCoroutine(this, routine);
        public static void print(object message) => Debug.Log(message);
    }

    public class Transform : Component
    {
        Quaternion _rotation = Quaternion.identity;
        public Vector3 position;
        public Vector3 localScale = Vector3.one;
        public Quaternion rotation { get => _rotation; set => _rotation = value; }
        public Vector3 eulerAngles { get => _rotation.eulerAngles; set => _rotation = Quaternion.Euler(value); }
        public Vector3 lossyScale => localScale;
        public Vector3 forward => _rotation * Vector3.forward;
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal object wait;
        internal float resumeAt;
        internal bool done;
        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }
    }
}
