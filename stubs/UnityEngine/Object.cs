// A stand-in for the Unity engine: objects, components and the transform hierarchy, plainly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Object has no == overload here, so a destroyed object still compares unequal to null. This
    /// is unlike Unity, where a destroyed object equals null.
    /// </summary>
    public class Object
    {
        public string name;
        internal bool destroyed;

        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        /// <summary>Puts an active copy of original (its components and children) into the scene,
        /// named "&lt;name&gt;(Clone)". References inside the copied hierarchy point at the copy.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            // Only a GameObject can be copied here, and a Component argument throws
            // InvalidCastException. Unity also copies from a Component and returns the copy's
            // component.
            var source = (GameObject)original;
            var map = new Dictionary<Object, Object>();
            GameObject copy = source.CloneInto(null, map);
            foreach (Component c in map.Values.OfType<Component>())
                foreach (FieldInfo f in Engine.Fields(c.GetType()))
                    if (f.GetValue(c) is Object o && map.TryGetValue(o, out Object mapped)) f.SetValue(c, mapped);
            copy.name = source.name + "(Clone)";
            // The copy is always made active, unlike Unity, which keeps the original's active
            // state.
            copy.SetActive(true);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            copy.AddToScene();
            return copy;
        }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        public static void Destroy(Object obj, float t)
        {
            if (obj != null) Engine.timedDestroys.Add((Engine.time + t, obj));
        }

        internal Object CloneShallow() { return (Object)MemberwiseClone(); }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public int layer;
        public bool activeSelf = true;
        internal bool inScene;
        internal List<Component> components = new List<Component>();
        public Transform transform { get; private set; }
        public GameObject gameObject { get { return this; } }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            AddToScene();
        }

        public bool activeInHierarchy
        {
            get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            // No Awake or OnEnable is called here, unlike Unity, which calls Awake at once on an
            // active object. The new behaviour first runs Start in the next Engine.Frame.
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

        public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }

        /// <summary>Calls the method of that name on every MonoBehaviour of this object, as a UI
        /// button or Unity's SendMessage does; writes an error line when none has it.</summary>
        public void SendMessage(string methodName) { SendMessage(methodName, null); }

        public void SendMessage(string methodName, object value)
        {
            bool received = false;
            foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToList())
                received |= Engine.Call(b, methodName, value);
            if (!received) Debug.Log("SendMessage " + methodName + " has no receiver!");
        }

        public static GameObject Find(string name)
        {
            return Engine.Active().FirstOrDefault(g => g.name == name);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            // A tag that is not defined gives null in this stub, unlike Unity, which throws.
            return Engine.Active().FirstOrDefault(g => g.tag == tag);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return Engine.Active().Where(g => g.tag == tag).ToArray();
        }

        internal IEnumerable<GameObject> SelfAndDescendants()
        {
            yield return this;
            foreach (Transform child in transform.children)
                foreach (GameObject g in child.gameObject.SelfAndDescendants()) yield return g;
        }

        internal void AddToScene()
        {
            foreach (GameObject g in SelfAndDescendants().Where(g => !g.inScene))
            {
                g.inScene = true;
                Engine.objects.Add(g);
            }
        }

        internal GameObject CloneInto(Transform parent, Dictionary<Object, Object> map)
        {
            var copy = (GameObject)CloneShallow();
            copy.inScene = false;
            copy.components = new List<Component>();
            map[this] = copy;
            foreach (Component c in components) map[c] = c.CloneFor(copy);
            copy.transform = (Transform)map[transform];
            copy.transform.children = new List<Transform>();
            copy.transform.parentTransform = parent;
            if (parent != null) parent.children.Add(copy.transform);
            foreach (Transform child in transform.children)
                child.gameObject.CloneInto(copy.transform, map);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public new string name { get { return gameObject.name; } set { gameObject.name = value; } }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

        public T[] GetComponents<T>() { return gameObject.GetComponents<T>(); }

        public override string ToString() { return gameObject.name + " (" + GetType().FullName + ")"; }

        internal Component CloneFor(GameObject owner)
        {
            // Copies every field, private and non-serialized ones included, and shares Lists and
            // other reference fields with the original, with arrays as the only exception. Unity
            // copies only serialized data and gives the copy its own lists.
            var copy = (Component)CloneShallow();
            copy.gameObject = owner;
            foreach (FieldInfo f in Engine.Fields(GetType()))
                if (f.GetValue(copy) is Array a) f.SetValue(copy, a.Clone());
            if (copy is Behaviour b) b.started = false;
            owner.components.Add(copy);
            return copy;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
        internal bool started;
    }

    public class MonoBehaviour : Behaviour
    {
        public static void print(object message) { Debug.Log(message); }

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }

        public void StopAllCoroutines() { Engine.StopCoroutines(this); }

        public void Invoke(string methodName, float time)
        {
            Engine.invokes.Add((Engine.time + time, this, methodName));
        }
    }

    /// <summary>Position and rotation in the world; a child keeps its local place under its
    /// parent and so follows it. Setting parent keeps the local values.</summary>
    public class Transform : Component
    {
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        internal Transform parentTransform;
        internal List<Transform> children = new List<Transform>();

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                // Unlike Unity's parent setter, which keeps the world position and changes the
                // local one.
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        public Vector3 position
        {
            get { return parent == null ? localPosition : parent.position + parent.rotation * localPosition; }
            set { localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position); }
        }

        public Quaternion rotation
        {
            get { return parent == null ? localRotation : parent.rotation * localRotation; }
            set { localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 forward { get { return rotation * Vector3.forward; } }

        public Vector3 up { get { return rotation * Vector3.up; } }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);
        }
    }
}
