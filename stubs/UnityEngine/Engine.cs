// A stand-in for the Unity engine: the frame loop that the host drives. Each frame runs Start,
// the physics step, Update, the due coroutines and Invokes, then the pending Destroys, a pending
// scene load, and clears the frame's input. Not part of Unity's own API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(double at, Object obj)> timedDestroys = new List<(double, Object)>();
        internal static readonly List<(double at, MonoBehaviour owner, string method)> invokes = new List<(double, MonoBehaviour, string)>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
        internal static double time;
        internal static int activeScene;
        internal static int pendingScene = -1;
        static long frame;

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator steps;
            public double at;
            public long frame;
        }

        /// <summary>The objects of the loaded scene, active or not.</summary>
        public static IEnumerable<GameObject> Objects { get { return objects.ToList(); } }

        /// <summary>Adds a scene to the build list; build makes its objects when it is loaded.</summary>
        public static void AddScene(string name, Action build) { scenes.Add((name, build)); }

        /// <summary>For the host: takes g and its children out of the scene, as a prefab asset
        /// that is not found or updated and outlives scene loads.</summary>
        public static GameObject Prefab(GameObject g)
        {
            foreach (GameObject d in g.SelfAndDescendants())
            {
                d.inScene = false;
                objects.Remove(d);
            }
            return g;
        }

        internal static int SceneIndex(string name) { return scenes.FindIndex(s => s.name == name); }

        /// <summary>Destroys the loaded scene's objects and builds scene number index at once.</summary>
        public static void Load(int index)
        {
            foreach (GameObject g in objects.Where(g => g.transform.parent == null).ToList()) DestroyNow(g);
            routines.Clear();
            invokes.Clear();
            timedDestroys.Clear();
            Physics.touching.Clear();
            Input.Clear();
            pendingScene = -1;
            activeScene = index;
            scenes[index].build();
        }

        /// <summary>Advances the game by one frame of dt seconds.</summary>
        public static void Frame(float dt)
        {
            frame++;
            time += dt;
            Time.deltaTime = dt;
            foreach (MonoBehaviour b in Behaviours().Where(b => !b.started && b.enabled))
            {
                b.started = true;
                Call(b, "Start", null);
            }
            Physics.Step(dt);
            foreach (MonoBehaviour b in Behaviours().Where(b => b.started && b.enabled)) Call(b, "Update", null);
            foreach (Routine r in routines.ToList())
                if (!r.owner.destroyed && frame >= r.frame && time >= r.at - 1e-6 && !Step(r)) routines.Remove(r);
            routines.RemoveAll(r => r.owner.destroyed);
            foreach (var call in invokes.Where(i => i.at <= time + 1e-6).ToList())
            {
                invokes.Remove(call);
                if (!call.owner.destroyed) Call(call.owner, call.method, null);
            }
            foreach (var due in timedDestroys.Where(d => d.at <= time + 1e-6).ToList())
            {
                timedDestroys.Remove(due);
                DestroyNow(due.obj);
            }
            if (pendingScene >= 0)
            {
                int index = pendingScene;
                pendingScene = -1;
                Load(index);
            }
            Input.Clear();
        }

        internal static IEnumerable<GameObject> Active() { return objects.Where(g => g.activeInHierarchy).ToList(); }

        static List<MonoBehaviour> Behaviours()
        {
            return Active().SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator steps)
        {
            var r = new Routine { owner = owner, steps = steps };
            if (Step(r)) routines.Add(r);
            return new Coroutine();
        }

        internal static void StopCoroutines(MonoBehaviour owner) { routines.RemoveAll(r => r.owner == owner); }

        static bool Step(Routine r)
        {
            if (!r.steps.MoveNext()) return false;
            r.frame = frame + 1;
            r.at = r.steps.Current is WaitForSeconds wait ? time + wait.seconds : 0;
            return true;
        }

        /// <summary>Calls the method of that name on b, private ones included, with value when it
        /// takes one; a method that returns IEnumerator runs as a coroutine. False if b has none.</summary>
        internal static bool Call(MonoBehaviour b, string name, object value)
        {
            MethodInfo m = null;
            for (Type t = b.GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(x => x.Name == name && x.GetParameters().Length <= 1)
                    .OrderBy(x => x.GetParameters().Length == (value == null ? 0 : 1) ? 0 : 1).FirstOrDefault();
            if (m == null) return false;
            try
            {
                object result = m.Invoke(b, m.GetParameters().Length == 1 ? new[] { value } : null);
                if (result is IEnumerator steps) StartCoroutine(b, steps);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
            }
            return true;
        }

        internal static IEnumerable<FieldInfo> Fields(Type t)
        {
            for (; t != typeof(Object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return f;
        }

        static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is Component c)
            {
                c.destroyed = true;
                c.gameObject.components.Remove(c);
                if (c is MonoBehaviour b) Call(b, "OnDestroy", null);
                return;
            }
            var g = (GameObject)obj;
            g.transform.parent = null;
            foreach (GameObject d in g.SelfAndDescendants().ToList())
            {
                d.destroyed = true;
                objects.Remove(d);
                foreach (Component part in d.components)
                {
                    part.destroyed = true;
                    if (part is MonoBehaviour b) Call(b, "OnDestroy", null);
                }
            }
        }
    }
}
