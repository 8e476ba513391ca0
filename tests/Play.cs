using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's scene is static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the game through the host, as a player does.</summary>
static class Play
{
    public static void Start(string mode)
    {
        Host.Start();
        Host.Run("button Menu Start" + mode);
        Host.Wait(0.1f);
    }

    public static GameObject Overworld { get { return Host.Object("Overworld"); } }

    public static PhaseController Phase { get { return Overworld.GetComponent<PhaseController>(); } }

    public static T Of<T>(string name) { return Host.Object(name).GetComponent<T>(); }

    public static GameObject[] Cards { get { return GameObject.FindGameObjectsWithTag("Kaart"); } }

    public static int Count(string name) { return Engine.Objects.Count(g => g.name == name); }

    /// <summary>Runs frames until the condition holds or the time is up; false if it never held.</summary>
    public static bool Until(Func<bool> condition, float seconds)
    {
        for (float t = 0; t < seconds; t += Host.FrameTime)
        {
            if (condition()) return true;
            Engine.Frame(Host.FrameTime);
        }
        return condition();
    }

    /// <summary>What the game writes to its output while the action runs.</summary>
    public static string Output(Action action)
    {
        TextWriter before = Console.Out;
        var text = new StringWriter();
        Console.SetOut(text);
        try { action(); }
        finally { Console.SetOut(before); }
        return text.ToString();
    }

    public static void Click(GameObject g)
    {
        Vector3 p = g.transform.position;
        Host.Run(FormattableString.Invariant($"click {p.x} {p.z}"));
    }
}
