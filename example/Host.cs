// The host's commands: it runs frames of 1/60 s on the engine stand-in and turns typed lines
// into input, button clicks and looks at the scene.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Host
{
    /// <summary>
    /// Wait turns seconds into this many frames: Wait(0.5) gives 0.5 / (1/60) = 30 calls of
    /// Engine.Frame.
    /// </summary>
    public const float FrameTime = 1f / 60f;
    /// <summary>
    /// Set after the first Start, so a later Start skips Scenes.Register, which builds the prefabs
    /// and appends both scenes to the build list, and only reloads scene 0.
    /// </summary>
    static bool registered;

    /// <summary>Loads the first scene, HoofdScherm.</summary>
    public static void Start()
    {
        if (!registered) Scenes.Register();
        registered = true;
        Engine.Load(0);
    }

    public static GameObject Object(string name)
    {
        // Searches Engine.Objects, which also holds inactive objects, unlike GameObject.Find.
        // Prefabs are not in it, the first name match wins, and null means there is none.
        return Engine.Objects.FirstOrDefault(g => g.name == name);
    }

    public static void Wait(float seconds)
    {
        // Rounds to the nearest frame count: 0.1 s gives 6 frames, 0.005 s rounds 0.3 down to
        // none, and a negative time runs none.
        for (int i = (int)Math.Round(seconds / FrameTime); i > 0; i--) Engine.Frame(FrameTime);
    }

    static float Number(string text) { return float.Parse(text, CultureInfo.InvariantCulture); }

    public static void Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        // Object names may hold spaces, as in "show Main Camera", so rest rejoins every word after
        // the command with single spaces.
        string rest = string.Join(" ", words.Skip(1));
        // The words between the command and the last word: "button Main Camera Spin" has 4 words,
        // so Take(2) gives "Main Camera" and words[^1] is "Spin".
        string allButLast = string.Join(" ", words.Skip(1).Take(words.Length - 2));
        switch (words[0])
        {
            case "wait": Wait(Number(words[1])); break;
            case "key": Input.PressKey(Enum.Parse<KeyCode>(words[1], true)); break;
            case "click": Input.Click(Number(words[1]), Number(words[2])); break;
            case "touch":
                Input.AddTouch(new Touch { position = new Vector2(Number(words[1]), Number(words[2])), phase = Enum.Parse<TouchPhase>(words[3], true) });
                break;
            case "button": Found(allButLast)?.SendMessage(words[^1]); break;
            case "show": Show(Found(rest)); break;
            case "add":
                // The game's assembly is searched before the engine's, for the first type with
                // exactly that short name that derives from Component.
                Type type = new[] { typeof(PhaseController).Assembly, typeof(GameObject).Assembly }
                    .Select(a => a.GetTypes().FirstOrDefault(t => t.Name == words[^1] && typeof(Component).IsAssignableFrom(t))).FirstOrDefault(t => t != null);
                if (type == null) Console.WriteLine("no component " + words[^1]);
                else (Object(allButLast) ?? new GameObject(allButLast)).AddComponent(type);
                break;
            case "particle": Found(words[1])?.GetComponent<ParticleSystem>().Hit(Found(words[2])?.GetComponent<Collider>()); break;
            default: Console.WriteLine("commands: wait S, key K, click X Y, touch X Y PHASE, button OBJECT METHOD, show OBJECT, add OBJECT COMPONENT, particle FROM TO"); break;
        }
    }

    static GameObject Found(string name)
    {
        GameObject g = Object(name);
        if (g == null) Console.WriteLine("no object " + name);
        return g;
    }

    static void Show(GameObject g)
    {
        if (g == null) return;
        Console.WriteLine(g.name + ": active " + g.activeInHierarchy + ", tag " + g.tag + ", layer " + g.layer
            + ", position " + g.transform.position + ", rotation " + g.transform.eulerAngles);
        foreach (Component c in g.GetComponents<Component>().Where(c => !(c is Transform)))
        {
            // Fields declared on UnityEngine.Object are left out, but fields inherited from
            // elsewhere, such as Behaviour.enabled, stay. Properties come only from the
            // component's own class.
            var values = c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.DeclaringType != typeof(UnityEngine.Object)).Select(f => f.Name + " = " + Text(f.GetValue(c)))
                .Concat(c.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Select(p => p.Name + " = " + Text(p.GetValue(c))));
            Console.WriteLine("  " + c.GetType().Name + ": " + string.Join(", ", values));
        }
    }

    static string Text(object value)
    {
        // Component must be tested first. Its name reads the owning object's name, while reading
        // it as a UnityEngine.Object gets the base field, which a component never sets.
        if (value is Component c) return c.name;
        if (value is UnityEngine.Object o) return o.name;
        // Arrays are ILists, so an array field prints as "[a, b]", with each element passed
        // through Text again.
        if (value is IList list) return "[" + string.Join(", ", list.Cast<object>().Select(Text)) + "]";
        return value == null ? "null" : value.ToString();
    }
}
