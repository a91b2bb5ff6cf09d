// The host example: does the engine's part for one component of src/. It adds the ads stand-in
// and the component to one GameObject, then reads one command a line (see README) and prints every
// log line as it happens. Leading `set` lines act before the load, as the Inspector's values do.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Player
{
    /// <summary>
    /// Exits with code 2 and a usage line unless exactly one argument, the component's type name,
    /// is given; the commands themselves are read from standard input.
    /// </summary>
    public static int Main(string[] args)
    {
        if (args.Length != 1) { Console.Error.WriteLine("usage: player COMPONENT < commands"); return 2; }
        return Run(args[0], Console.In, Console.Out);
    }

    /// <summary>Runs the commands against a fresh engine; returns 0, or 1 when the component is unknown.</summary>
    public static int Run(string componentName, TextReader commands, TextWriter output)
    {
        // Assigned before the seed, the type lookup and the component's creation, so anything Host
        // writes during those steps already reaches this writer.
        Host.Output = output;
        var seed = Host.Setting("random_seed", "");
        // A non-empty random_seed setting fixes the sequence that later UnityEngine.Random calls
        // draw from; int.Parse uses the current culture and throws on non-numeric text, outside
        // the per-line handler.
        if (seed != "") UnityEngine.Random.InitState(int.Parse(seed));
        // The name is resolved only within the assembly that holds VirtualPet and must be the full
        // type name; a type that is not a MonoBehaviour is rejected the same way as a missing one.
        var type = typeof(VirtualPet).Assembly.GetType(componentName);
        if (type == null || !typeof(MonoBehaviour).IsAssignableFrom(type)) { output.WriteLine($"no component {componentName}"); return 1; }
        var lines = ReadLines(commands);
        // Counts only the unbroken run of set lines at the start: for "set a 1", "set b 2", "wait
        // 1", "set c 3" first is 2, and the last set runs later as an ordinary command.
        int first = lines.TakeWhile(l => l.StartsWith("set ")).Count();
        var go = new GameObject(componentName);
        go.AddComponent<GoogleMobileAdsDemoScript>();
        // The callback gets the new component and applies the leading set lines to it through
        // SetField; an exception there is outside the try below and ends Run.
        var component = (MonoBehaviour)go.AddComponent(type, c => { foreach (var l in lines.Take(first)) SetField(c, l); });
        foreach (var line in lines.Skip(first))
        {
            // Each command is isolated: a failure prints the line, the exception's type name and
            // its message, and the next command still runs.
            try { Execute(component, line, output); }
            catch (Exception ex) { output.WriteLine($"{line}: {ex.GetType().Name}: {ex.Message}"); }
        }
        PlayerPrefs.Save();
        return 0;
    }

    static string[] ReadLines(TextReader reader)
    {
        var text = reader.ReadToEnd();
        // Splits on \n and strips a trailing \r so CRLF input gives the same lines; blank lines
        // and lines whose very first character is # are dropped, so an indented # line stays a
        // command.
        return text.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Trim() != "" && !l.StartsWith("#")).ToArray();
    }

    /// <summary>
    /// Returns the text after the first space, with each two-character backslash-n turned into a
    /// real newline: "type a\nb" yields "a", newline, "b", and a line without a space yields "".
    /// </summary>
    static string Arg(string line) => line.IndexOf(' ') < 0 ? "" : line.Substring(line.IndexOf(' ') + 1).Replace("\\n", "\n");

    static void Frames(float seconds)
    {
        // Rounds to the nearest whole frame count, so a wait shorter than half of Host.FrameStep
        // runs no frame at all.
        for (int n = (int)Math.Round(seconds / Host.FrameStep); n > 0; n--) Host.Frame();
    }

    static void Execute(MonoBehaviour component, string line, TextWriter output)
    {
        var word = line.Split(' ')[0];
        var arg = Arg(line);
        var parts = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        switch (word)
        {
            case "set": SetField(component, line); break;
            // GetField without binding flags finds public fields only; for an unknown name it
            // returns null and the GetValue call throws, which the caller reports.
            case "get": output.WriteLine($"{arg} = {Show(component.GetType().GetField(arg).GetValue(component))}"); break;
            case "wait": Frames(float.Parse(arg, CultureInfo.InvariantCulture)); break;
            case "show": ShowFrame(output); break;
            case "prefs":
                foreach (var kv in PlayerPrefs.All) output.WriteLine($"{kv.Key} = {Show(kv.Value)}");
                break;
            case "click":
                var controls = GUI.LastFrame;
                // "#N" indexes the controls recorded in the last frame, as numbered by show; any
                // other argument matches the first control whose text is exactly equal.
                var target = arg.StartsWith("#") ? controls[int.Parse(arg.Substring(1))] : controls.FirstOrDefault(c => c.Text == arg);
                if (target == null) { output.WriteLine($"click: no control \"{Show(arg)}\""); break; }
                // Clicks the centre of the control's rect, then runs one frame so the click is
                // processed before the next command.
                Input.Click(target.Rect.x + target.Rect.width / 2, target.Rect.y + target.Rect.height / 2);
                Host.Frame();
                break;
            case "tap":
                Input.Click(float.Parse(parts[0], CultureInfo.InvariantCulture), float.Parse(parts[1], CultureInfo.InvariantCulture));
                Host.Frame();
                break;
            case "type": GUI.Type(arg); Host.Frame(); break;
            case "key": Input.PressKey(Enum.Parse<KeyCode>(arg)); Host.Frame(); break;
            case "find": Find(arg, output); break;
            case "hit": Contact(component, "OnControllerColliderHit", arg, o => new ControllerColliderHit(o)); break;
            case "trigger": Contact(component, "OnTriggerEnter", arg, o => o.GetComponent<Collider>()); break;
            case "collide": Contact(component, "OnCollisionEnter", arg, o => new Collision(o)); break;
            // Expects an object name followed by x y z; GameObject.Find returns only active
            // objects, and a missing one throws here.
            case "move": GameObject.Find(parts[0]).transform.position = Vector(parts); break;
            case "scale": GameObject.Find(parts[0]).transform.localScale = Vector(parts); break;
            case "load": Application.LoadLevel(arg); break;
            case "send": Send(component, parts); break;
            default: output.WriteLine($"unknown command: {line}"); break;
        }
    }

    static Vector3 Vector(string[] parts) => new Vector3(
        float.Parse(parts[1], CultureInfo.InvariantCulture), float.Parse(parts[2], CultureInfo.InvariantCulture), float.Parse(parts[3], CultureInfo.InvariantCulture));

    /// <summary>
    /// String and object fields take the text as is, enums parse by member name, and other types go
    /// through Convert.ChangeType with the invariant culture, so "1.5" becomes float 1.5 whatever
    /// the machine's locale.
    /// </summary>
    static object Parse(string text, Type type) =>
        type == typeof(string) || type == typeof(object) ? text
        : type.IsEnum ? Enum.Parse(type, text)
        : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);

    static void SetField(Component component, string line)
    {
        var arg = Arg(line);
        int space = arg.IndexOf(' ');
        var name = space < 0 ? arg : arg.Substring(0, space);
        var field = component.GetType().GetField(name);
        var text = space < 0 ? "" : arg.Substring(space + 1);
        // When the field already holds an object or component, the text renames the linked object
        // instead of replacing the reference; only other values are parsed and assigned.
        switch (field.GetValue(component))
        {
            case GameObject go: go.name = text; break; // the linked prefab or scene object
            case Component c: c.gameObject.name = text; break;
            default: field.SetValue(component, Parse(text, field.FieldType)); break;
        }
    }

    /// <summary>Calls a public method by name, as SendMessage does; a coroutine is started.</summary>
    static void Send(MonoBehaviour component, string[] parts)
    {
        var args = parts.Skip(1).ToArray();
        // Picks the first public instance method with that name and argument count; First throws
        // when none matches.
        var method = component.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
            .First(m => m.Name == parts[0] && m.GetParameters().Length == args.Length);
        var values = method.GetParameters().Select((p, i) => Parse(args[i], p.ParameterType)).ToArray();
        // A method returning an enumerator is run as a coroutine on the component rather than only
        // invoked, so its waits advance with later frames.
        if (method.Invoke(component, values) is System.Collections.IEnumerator routine) component.StartCoroutine(routine);
    }

    /// <summary>A contact with a new object tagged TAG, handed to the scripts on the component's object.</summary>
    static void Contact(MonoBehaviour component, string message, string tag, Func<GameObject, object> argument)
    {
        // The new object is named and tagged with the argument, and every MonoBehaviour on the
        // component's own object, not just the component, receives the message with the argument
        // built from that object.
        var other = new GameObject(tag) { tag = tag };
        foreach (var mb in Host.Components<MonoBehaviour>(component.gameObject))
            Host.Send(mb, message, argument(other));
    }

    /// <summary>
    /// Newlines are written back as backslash-n so each value stays on one output line; floats and
    /// other values use the invariant culture.
    /// </summary>
    static string Show(object value) => value switch
    {
        null => "null",
        string s => s.Replace("\n", "\\n"),
        float f => f.ToString(CultureInfo.InvariantCulture),
        _ => Convert.ToString(value, CultureInfo.InvariantCulture)
    };

    static void ShowFrame(TextWriter output)
    {
        var controls = GUI.LastFrame;
        // The #i numbers printed here are the indexes that click #N accepts.
        for (int i = 0; i < controls.Count; i++)
            output.WriteLine($"#{i} {controls[i].Kind} \"{Show(controls[i].Text)}\" {controls[i].Style}");
        foreach (var go in Host.Objects)
        {
            foreach (var t in Host.Components<GUIText>(go)) output.WriteLine($"{go.name} GUIText \"{Show(t.text)}\"");
            foreach (var t in Host.Components<TextMesh>(go)) output.WriteLine($"{go.name} TextMesh \"{Show(t.text)}\"");
        }
    }

    static void Find(string name, TextWriter output)
    {
        // Matches names exactly and lists every match, so duplicates appear as separate entries
        // under one count.
        var found = Host.Objects.Where(o => o.name == name).ToList();
        output.WriteLine($"find {name}: {found.Count}");
        foreach (var go in found)
        {
            var t = go.transform;
            output.WriteLine($"  active {go.activeSelf} position {t.position} angles {t.eulerAngles} scale {t.localScale} tag {go.tag}");
            foreach (var c in Host.Components<Component>(go))
            {
                // A component matching an earlier case prints only that line; any other Behaviour
                // prints its type name and enabled flag, and anything else prints nothing.
                switch (c)
                {
                    case Renderer r: output.WriteLine($"  Renderer enabled {r.enabled} color {r.material.color} texture {r.material.mainTexture?.name ?? "none"} scale {r.material.mainTextureScale}"); break;
                    case Light l: output.WriteLine($"  Light enabled {l.enabled} intensity {Show(l.intensity)}"); break;
                    case GUIText g: output.WriteLine($"  GUIText \"{Show(g.text)}\" fontSize {g.fontSize} font {g.font?.name ?? "none"}"); break;
                    case GUITexture g: output.WriteLine($"  GUITexture enabled {g.enabled} pixelInset {g.pixelInset}"); break;
                    case TextMesh m: output.WriteLine($"  TextMesh \"{Show(m.text)}\""); break;
                    case AudioSource a: output.WriteLine($"  AudioSource clip {a.clip?.name ?? "none"} playing {a.isPlaying}"); break;
                    case ParticleEmitter e: output.WriteLine($"  ParticleEmitter emit {e.emit}"); break;
                    case Camera cam: output.WriteLine($"  Camera fieldOfView {Show(cam.fieldOfView)} farClipPlane {Show(cam.farClipPlane)}"); break;
                    case Behaviour b:
                        output.WriteLine($"  {b.GetType().Name} enabled {b.enabled}"); break;
                }
            }
        }
    }
}
