// Stand-in for the Unity player, the host that loads the game's scripts: it builds the scene from
// src/scene.json, fills what the host fills, runs Awake/OnEnable/Start and Update frames, and turns
// typed commands (README: "Playing") into the clicks and inputs that a player would make.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

static class Program
{
    static int Main(string[] args)
    {
        string scenePath = args.Length > 0 ? args[0] : Path.Combine("src", "scene.json");
        TextReader input = args.Length > 1 ? new StreamReader(args[1]) : Console.In;
        var host = new Host();
        host.Load(scenePath);
        string line;
        while (!Application.quitRequested && (line = input.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) continue;
            Console.WriteLine("> " + line);
            try { host.Command(line); }
            catch (Exception e) { Console.WriteLine("! " + e.Message); }
        }
        Console.WriteLine("exceptions: " + host.Exceptions);
        return 0;
    }
}

class Host
{
    /// <summary>
    /// Each Update frame advances a fixed tenth of a second, so "run 2" gives 2 / 0.1 = 20 frames;
    /// Unity measures deltaTime from real frame time instead.
    /// </summary>
    const float FrameTime = 0.1f;
    static readonly Assembly game = typeof(Game).Assembly;
    static readonly Assembly engine = typeof(GameObject).Assembly;
    static readonly BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    static readonly BindingFlags Any = Instance | BindingFlags.Static;

    readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
    readonly HashSet<MonoBehaviour> awake = new HashSet<MonoBehaviour>(), started = new HashSet<MonoBehaviour>();
    readonly HashSet<string> reported = new HashSet<string>();
    // The scene's buttons with their OnClick lists, and the controls' own events (onValueChanged of
    // a Slider or Toggle, onEndEdit of an InputField) with the handlers that the scene lists.
    readonly Dictionary<Button, List<string>> clicks = new Dictionary<Button, List<string>>();
    readonly Dictionary<(GameObject, string), List<string>> events = new Dictionary<(GameObject, string), List<string>>();
    public int Exceptions;

    public void Load(string path)
    {
        GameObject.hostFills = true;
        var root = JsonDocument.Parse(File.ReadAllText(path), new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip }).RootElement;
        var declared = new List<(JsonElement json, GameObject obj)>();
        foreach (var o in root.GetProperty("objects").EnumerateArray()) Create(o, null, declared);
        EventSystem.current = (EventSystem)Object("EventSystem").AddComponent(typeof(EventSystem));
        foreach (var (json, obj) in declared)
        {
            if (json.TryGetProperty("components", out var comps))
                foreach (var c in comps.EnumerateObject())
                {
                    var component = obj.GetComponent(TypeNamed(c.Name));
                    foreach (var f in c.Value.EnumerateObject()) SetMember(component, f.Name, f.Value);
                }
            if (json.TryGetProperty("onClick", out var calls))
            {
                var button = obj.GetComponent<Button>();
                var list = calls.EnumerateArray().Select(c => c.GetString()).ToList();
                clicks[button] = list;
                foreach (var text in list) button.onClick.AddListener(() => Call(text));
            }
            foreach (var e in new[] { "onValueChanged", "onEndEdit" })
                if (json.TryGetProperty(e, out var handlers)) events[(obj, e)] = handlers.EnumerateArray().Select(c => c.GetString()).ToList();
            // A slider raises its own event whenever its value changes.
            if (events.ContainsKey((obj, "onValueChanged")) && obj.components.OfType<Slider>().FirstOrDefault() is Slider moved)
                moved.onValueChanged.AddListener(v => Raise(obj, "onValueChanged"));
            if (json.TryGetProperty("active", out var active)) obj.SetActive(active.GetBoolean());
        }
        foreach (var s in scripts.ToList()) Fill(s, 0);
        GameObject.activated = g => { foreach (var s in g.GetComponentsInChildren<MonoBehaviour>()) Wake(s); };
        foreach (var s in scripts.ToList()) Wake(s);
        foreach (var s in scripts.ToList()) StartIfDue(s);
    }

    void Create(JsonElement json, GameObject parent, List<(JsonElement, GameObject)> declared)
    {
        var obj = new GameObject(json.GetProperty("name").GetString());
        if (parent != null) obj.transform.parent = parent.transform;
        declared.Add((json, obj));
        if (json.TryGetProperty("components", out var comps))
            foreach (var c in comps.EnumerateObject()) Add(obj, TypeNamed(c.Name));
        if (json.TryGetProperty("onClick", out _) && obj.GetComponent<Button>() == null) obj.AddComponent(typeof(Button));
        if (json.TryGetProperty("children", out var children))
            foreach (var child in children.EnumerateArray()) Create(child, obj, declared);
    }

    Component Add(GameObject obj, Type type)
    {
        var c = obj.AddComponent(type);
        if (c is MonoBehaviour m && type.Assembly == game) scripts.Add(m);
        return c;
    }

    static Type TypeNamed(string name)
    {
        return game.GetType(name) ?? engine.GetType("UnityEngine." + name) ?? engine.GetType("UnityEngine.UI." + name)
            ?? throw new Exception("no type " + name);
    }

    // The object of that name, made as a new root object if the scene has none (as an unnamed
    // reference in a filled scene would point at one).
    static GameObject Object(string name)
    {
        return GameObject.all.FirstOrDefault(g => g.name == name) ?? NewObject(name);
    }

    internal static GameObject NewObject(string name)
    {
        var ctor = typeof(GameObject).GetConstructor(Instance, new[] { typeof(string) });
        return (GameObject)ctor.Invoke(new object[] { name });
    }

    // ---- values from the scene file and what the host fills in ----

    void SetMember(object target, string name, JsonElement value)
    {
        var type = target.GetType();
        var field = type.GetField(name, Any);
        if (field != null) { field.SetValue(target, Convert(value, field.FieldType, name)); return; }
        var prop = type.GetProperty(name, Any) ?? throw new Exception(type.Name + " has no member " + name);
        prop.SetValue(target, Convert(value, prop.PropertyType, name));
    }

    object Convert(JsonElement value, Type type, string name)
    {
        if (value.ValueKind == JsonValueKind.Null) return null;
        if (type == typeof(string)) return value.ValueKind == JsonValueKind.String ? value.GetString() : value.GetRawText();
        if (type.IsEnum) return value.ValueKind == JsonValueKind.String ? Enum.Parse(type, value.GetString()) : Enum.ToObject(type, value.GetInt32());
        if (type.IsPrimitive || type == typeof(decimal)) return System.Convert.ChangeType(value.ValueKind == JsonValueKind.String ? value.GetString() : value.GetRawText(), type, CultureInfo.InvariantCulture);
        if (type == typeof(GameObject)) return Object(value.GetString());
        if (typeof(Component).IsAssignableFrom(type))
        {
            var obj = Object(value.GetString());
            return obj.GetComponent(type) ?? Add(obj, type);
        }
        // An asset reference such as a sprite becomes a fresh empty object that carries only the
        // given name, not an asset loaded as Unity would load it.
        if (typeof(UnityEngine.Object).IsAssignableFrom(type)) return New(type, value.GetString());
        var element = type.IsArray ? type.GetElementType() : type.IsGenericType ? type.GetGenericArguments()[0] : null;
        if (element != null && (type.IsArray || typeof(IList).IsAssignableFrom(type)))
        {
            var items = value.ValueKind == JsonValueKind.Number
                ? Enumerable.Range(0, value.GetInt32()).Select(i => Default(element, name + i)).ToList()
                : value.EnumerateArray().Select(v => Convert(v, element, name)).ToList();
            return MakeList(type, element, items);
        }
        var record = New(type, name);
        foreach (var f in value.EnumerateObject()) SetMember(record, f.Name, f.Value);
        Fill(record, 1);
        return record;
    }

    static object MakeList(Type type, Type element, List<object> items)
    {
        if (type.IsArray)
        {
            var array = Array.CreateInstance(element, items.Count);
            for (int i = 0; i < items.Count; i++) array.SetValue(items[i], i);
            return array;
        }
        var list = (IList)Activator.CreateInstance(type);
        foreach (var item in items) list.Add(item);
        return list;
    }

    object New(Type type, string name)
    {
        if (type == typeof(string)) return "";
        if (type == typeof(GameObject)) return NewObject(name);
        if (typeof(Component).IsAssignableFrom(type))
        {
            if (type.Assembly == game) return Scripted(type);
            return NewObject(name).GetComponent(type);
        }
        var made = type.GetConstructor(Instance, Type.EmptyTypes) != null
            ? Activator.CreateInstance(type, true)
            : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
        if (made is UnityEngine.Object o) o.name = name;
        return made;
    }

    object Default(Type type, string name)
    {
        return type.IsValueType ? Activator.CreateInstance(type) : New(type, name);
    }

    // The scene's instance of one of the game's scripts (a new object carrying it if there is none).
    Component Scripted(Type type)
    {
        return (Component)scripts.FirstOrDefault(type.IsInstanceOfType) ?? Add(NewObject(type.Name), type);
    }

    static bool Serialized(FieldInfo f)
    {
        // Only public, non-static, writable fields count, so Fill never fills a private field
        // marked [SerializeField], though Unity serializes it.
        return !f.IsStatic && f.IsPublic && !f.IsInitOnly && !f.IsNotSerialized && !typeof(Delegate).IsAssignableFrom(f.FieldType);
    }

    // What Unity gives a filled scene's serialized fields that are still null: engine objects of
    // their type named after the field, the scene's instance of a script, empty strings, lists and
    // arrays, and records of [Serializable] classes.
    void Fill(object target, int depth)
    {
        // Nesting stops after four levels of records (depths 0 to 3), where Unity's serializer
        // goes to ten.
        if (depth > 3) return;
        foreach (var f in target.GetType().GetFields(Instance).Where(Serialized))
        {
            if (f.GetValue(target) != null || f.FieldType.IsValueType) continue;
            var t = f.FieldType;
            object value = null;
            // An unset GameObject, component or asset field gets a new object named after the
            // field; Unity leaves such a reference null.
            if (t == typeof(string) || typeof(UnityEngine.Object).IsAssignableFrom(t)) value = New(t, f.Name);
            else if (t.IsArray) value = Array.CreateInstance(t.GetElementType(), 0);
            else if (t.IsGenericType && typeof(IList).IsAssignableFrom(t)) value = Activator.CreateInstance(t);
            else if (t.IsClass && t.IsSerializable && t.Assembly == game && !t.IsAbstract)
            {
                value = New(t, f.Name);
                Fill(value, depth + 1);
            }
            if (value != null) f.SetValue(target, value);
        }
    }

    // ---- the frames ----

    bool Invoke(MonoBehaviour s, string method)
    {
        var m = s.GetType().GetMethod(method, Instance, Type.EmptyTypes);
        if (m == null) return false;
        Guard(s.GetType().Name + "." + method, () => m.Invoke(s, null));
        return true;
    }

    void Guard(string where, Action action)
    {
        try { action(); }
        catch (Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            Exceptions++;
            var frames = (e.StackTrace ?? "").Split('\n');
            string at = (frames.FirstOrDefault(f => f.Contains(".cs:")) ?? frames[0]).Trim();
            // A repeat of the same exception at the same place is counted but printed only once,
            // while Unity's console logs each occurrence.
            if (reported.Add(where + e.Message + at)) Console.WriteLine("! exception in " + where + ": " + e.GetType().Name + ": " + e.Message + " " + at);
        }
    }

    void Wake(MonoBehaviour s)
    {
        if (!s.gameObject.activeInHierarchy) return;
        if (awake.Add(s)) Invoke(s, "Awake");
        if (s.enabled) Invoke(s, "OnEnable");
    }

    void StartIfDue(MonoBehaviour s)
    {
        if (s.enabled && s.gameObject.activeInHierarchy && awake.Contains(s) && started.Add(s)) Invoke(s, "Start");
    }

    public void Frame()
    {
        Time.deltaTime = FrameTime * Time.timeScale;
        foreach (var s in scripts.ToList())
        {
            if (!s.enabled || !s.gameObject.activeInHierarchy) continue;
            if (!awake.Contains(s)) Wake(s);
            StartIfDue(s);
            Invoke(s, "Update");
        }
    }

    // ---- commands ----

    public void Command(string line)
    {
        var parts = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        string verb = parts[0], a = parts.Length > 1 ? parts[1] : null, rest = parts.Length > 2 ? parts[2] : null;
        switch (verb)
        {
            case "click":
                var holder = ButtonFor(a, rest);
                if (holder == null) Console.WriteLine("no button of the scene calls " + a + (rest == null ? "" : " as " + rest));
                else Press(holder);
                break;
            case "press":
                Press(Find(line.Substring(6).Trim()).GetComponent<Button>() ?? throw new Exception(line.Substring(6).Trim() + " is not a button"));
                break;
            case "type":
                var field = Find(a);
                field.GetComponent<InputField>().text = rest ?? "";
                // Typing sets the text and raises onEndEdit as if the player left the field; in
                // Unity, setting text from code raises onValueChanged, not onEndEdit.
                Raise(field, "onEndEdit");
                break;
            case "slide":
                Find(a).GetComponent<Slider>().value = float.Parse(rest, CultureInfo.InvariantCulture);
                break;
            case "pick":
                var dropdown = Find(a).GetComponent<Dropdown>();
                Guard("pick " + a, () => dropdown.Pick(int.Parse(rest)));
                break;
            case "toggle":
                var toggle = Find(a);
                toggle.GetComponent<Toggle>().isOn = rest == "on";
                // The event is raised even when isOn already had that value; Unity's Toggle raises
                // onValueChanged only when the value changes.
                Raise(toggle, "onValueChanged");
                break;
            case "run":
                int frames = (int)Math.Round(float.Parse(a, CultureInfo.InvariantCulture) / FrameTime);
                for (int i = 0; i < frames && !Application.quitRequested; i++) Frame();
                break;
            case "show":
                Console.WriteLine(Show(line.Substring(5).Trim()));
                break;
            case "quit":
                Application.Quit();
                break;
            default:
                throw new Exception("unknown command " + verb);
        }
    }

    // Where names repeat, the shown object is the one a player sees and clicks.
    static GameObject Named(string name)
    {
        return GameObject.all.FirstOrDefault(g => g.name == name && g.activeInHierarchy) ?? GameObject.all.FirstOrDefault(g => g.name == name);
    }

    static GameObject Find(string name)
    {
        return Named(name) ?? throw new Exception("no object " + name);
    }

    // The clicked button becomes the selected object, as a real click makes it; a hidden or
    // disabled button takes no click.
    void Press(Button button)
    {
        EventSystem.current.currentSelectedGameObject = button.gameObject;
        if (!button.gameObject.activeInHierarchy) Console.WriteLine(button.name + " is not showing");
        else if (!button.interactable) Console.WriteLine(button.name + " is disabled");
        else Guard("press " + button.name, () => button.OnPointerClick(new PointerEventData()));
    }

    // The scene's button whose OnClick holds that handler (the one named so, where a name is given),
    // a shown one before a hidden one.
    Button ButtonFor(string call, string name)
    {
        var holders = clicks.Where(c => c.Value.Contains(call) && (name == null || c.Key.name == name)).Select(c => c.Key).ToList();
        return holders.FirstOrDefault(b => b.gameObject.activeInHierarchy) ?? holders.FirstOrDefault();
    }

    void Raise(GameObject control, string e)
    {
        if (events.TryGetValue((control, e), out var handlers)) foreach (var h in handlers) Call(h);
    }

    // "Type.method", "Type.method(arg, ...)" or "Object/Type.method": a handler of the scene's
    // instance of that script.
    void Call(string call)
    {
        int paren = call.IndexOf('(');
        string head = paren < 0 ? call : call.Substring(0, paren);
        // Any number of comma-separated arguments is accepted, and each is converted from text to
        // the parameter's type; a persistent call set in Unity's inspector passes at most one.
        string[] args = paren < 0 ? new string[0] : call.Substring(paren + 1).TrimEnd(')').Split(',').Select(s => s.Trim().Trim('"')).Where(s => s.Length > 0).ToArray();
        int dot = head.LastIndexOf('.');
        var target = Target(head.Substring(0, dot));
        // The handler is the first method with that name and argument count among public, private
        // and static methods alike, whereas Unity's inspector offers only public ones.
        var method = target.GetType().GetMethods(Any).FirstOrDefault(m => m.Name == head.Substring(dot + 1) && m.GetParameters().Length == args.Length)
            ?? throw new Exception("no handler " + head);
        var values = method.GetParameters().Select((p, i) => System.Convert.ChangeType(args[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
        Guard(head, () => method.Invoke(method.IsStatic ? null : target, values));
    }

    // "Object/GameObject" is the object itself, as a scene's OnClick can call its SetActive.
    object Target(string spec)
    {
        int slash = spec.IndexOf('/');
        if (slash >= 0 && spec.EndsWith("/GameObject")) return Find(spec.Substring(0, slash));
        if (slash >= 0) return Find(spec.Substring(0, slash)).GetComponent(TypeNamed(spec.Substring(slash + 1)));
        var type = TypeNamed(spec);
        return scripts.FirstOrDefault(type.IsInstanceOfType) ?? throw new Exception("no " + spec + " in the scene");
    }

    // What the screen shows at an object (its active state and its Text, Slider, InputField), or a
    // value: "Type.member" or "Object/Type.member", with ".member" steps and "[index]" after it.
    string Show(string what)
    {
        var obj = Named(what);
        if (obj != null)
        {
            var parts = new List<string> { what + (obj.activeInHierarchy ? " (active)" : " (inactive)") };
            var text = obj.GetComponentsInChildren<Text>().FirstOrDefault();
            if (text != null) parts.Add("text: " + text.text);
            if (obj.components.OfType<Slider>().FirstOrDefault() is Slider slider) parts.Add("value: " + slider.value.ToString(CultureInfo.InvariantCulture));
            if (obj.components.OfType<InputField>().FirstOrDefault() is InputField field) parts.Add("input: " + field.text);
            return string.Join(" | ", parts);
        }
        var steps = what.Replace("[", ".[").Split('.');
        object value = steps[0].Contains('/') ? Target(steps[0]) : null;
        Type type = value?.GetType() ?? TypeNamed(steps[0]);
        var firstField = type.GetField(steps[1], Any);
        var firstProp = firstField == null ? type.GetProperty(steps[1], Any) : null;
        bool isStatic = (firstField != null && firstField.IsStatic) || (firstProp != null && firstProp.GetGetMethod(true).IsStatic);
        if (value == null && !isStatic) value = Target(steps[0]);
        for (int i = 1; i < steps.Length; i++)
        {
            string step = steps[i];
            if (step.StartsWith("["))
            {
                int index = int.Parse(step.Trim('[', ']'));
                value = value is IList list ? list[index] : throw new Exception(what + ": not a list");
                continue;
            }
            var t = value?.GetType() ?? type;
            var f = t.GetField(step, Any);
            var p = f == null ? t.GetProperty(step, Any) : null;
            if (f == null && p == null) throw new Exception(t.Name + " has no member " + step);
            value = f != null ? f.GetValue(f.IsStatic ? null : value) : p.GetValue(p.GetGetMethod(true).IsStatic ? null : value);
        }
        return what + " = " + Format(value);
    }

    static string Format(object value)
    {
        if (value == null) return "null";
        if (value is string s) return s;
        if (value is IFormattable f) return f.ToString(null, CultureInfo.InvariantCulture);
        if (value is IList list) return "[" + list.Count + "] " + string.Join(", ", list.Cast<object>().Take(30).Select(Format));
        if (value is GameObject g) return g.name + (g.activeInHierarchy ? " (active)" : " (inactive)");
        if (value is UnityEngine.Object o) return o.name;
        return value.ToString();
    }
}
