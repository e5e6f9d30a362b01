// Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component,
// Behaviour, MonoBehaviour): plain objects with tags, active flags, components and a transform
// hierarchy. The engine itself is not rebuilt; EngineLoop is the host's side of this stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        public static implicit operator bool(Object exists) => exists is not null && !exists.destroyed;

        // As in the engine, a destroyed object compares equal to null.
        public static bool operator ==(Object x, Object y)
        {
            bool xGone = !x, yGone = !y;
            return xGone || yGone ? xGone && yGone : ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) => !(x == y);

        public override bool Equals(object other) => other is Object o ? this == o : other is null && !this;

        public override int GetHashCode() => base.GetHashCode();

        public override string ToString() => name;

        public static void Destroy(Object obj) => EngineLoop.pendingDestroy.Add(obj);

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            // This marks the root of the hierarchy as kept. Unity keeps only root objects and, for
            // any other object, logs a warning and keeps nothing.
            go.transform.root.gameObject.keptOnLoad = true;
        }

        /// <summary>Copies the object with its children and its components' public field values;
        /// references inside the copied hierarchy point to the copies.</summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = CopyHierarchy(source, null, map);
            copy.name = source.name + "(Clone)";
            copy.transform.position = position;
            // The engine takes an all-zero rotation, a Quaternion never set, as no rotation.
            copy.transform.rotation = rotation.w == 0 && rotation.x == 0 && rotation.y == 0 && rotation.z == 0 ? Quaternion.identity : rotation;
            foreach (var pair in map)
            {
                if (pair.Key is Component && !(pair.Key is Transform))
                {
                    CopyFields(pair.Key, pair.Value, map);
                }
            }
            EngineLoop.Awake(map.Values.OfType<MonoBehaviour>().ToList());
            return (T)map[original];
        }

        static GameObject CopyHierarchy(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name) { tag = source.tag };
            copy.SetActive(source.activeSelf);
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.SetParent(parent, false);
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            foreach (Component component in source.components.Skip(1))
            {
                map[component] = copy.AddComponent(component.GetType());
            }
            foreach (Transform child in source.transform.children)
            {
                CopyHierarchy(child.gameObject, copy.transform, map);
            }
            return copy;
        }

        static void CopyFields(Object from, Object to, Dictionary<Object, Object> map)
        {
            // Only public fields are copied, and values other than engine objects and arrays are
            // shared rather than duplicated. Unity's Instantiate also copies serialized private
            // fields and deep-copies serializable values such as lists.
            foreach (FieldInfo field in from.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                object value = field.GetValue(from);
                if (value is Object reference && map.TryGetValue(reference, out Object mapped))
                {
                    value = mapped;
                }
                else if (value is Array array)
                {
                    var copied = (Array)array.Clone();
                    for (int i = 0; i < copied.Length; i++)
                    {
                        if (copied.GetValue(i) is Object item && map.TryGetValue(item, out Object mappedItem))
                        {
                            copied.SetValue(mappedItem, i);
                        }
                    }
                    value = copied;
                }
                field.SetValue(to, value);
            }
        }
    }

    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool keptOnLoad;
        bool active = true;

        /// <summary>
        /// Any string is accepted as a tag here; Unity throws when a tag not defined in the project
        /// is assigned.
        /// </summary>
        public string tag = "Untagged";

        public Transform transform { get; }

        public GameObject gameObject => this;

        public GameObject(string name = "GameObject")
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            all.Add(this);
        }

        public bool activeSelf => active;

        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value) => active = value;

        public bool CompareTag(string tag) => this.tag == tag;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>
        /// Unity calls Awake on a component added to an active object at once; here none of the new
        /// component's methods run.
        /// </summary>
        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T[] GetComponentsInChildren<T>()
        {
            var found = new List<T>();
            Collect(transform, found);
            return found.ToArray();
        }

        static void Collect<T>(Transform node, List<T> found)
        {
            if (!node.gameObject.activeInHierarchy)
            {
                return;
            }
            found.AddRange(node.gameObject.components.OfType<T>());
            foreach (Transform child in node.children)
            {
                Collect(child, found);
            }
        }

        public static GameObject FindWithTag(string tag) =>
            all.FirstOrDefault(go => go && go.tag == tag && go.activeInHierarchy);

        /// <summary>Calls the named method, public or not, on every component of this active
        /// object: how the host hands over triggers, collisions, OnGUI, gizmos and button presses.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            if (!activeInHierarchy)
            {
                return;
            }
            bool received = false;
            foreach (Component component in components.ToList())
            {
                MethodInfo method = EngineLoop.FindMethod(component.GetType(), methodName);
                if (method != null)
                {
                    received = true;
                    EngineLoop.Invoke(component, method, method.GetParameters().Length == 0 ? null : new[] { value });
                }
            }
            if (!received)
            {
                // Unity reports a missing receiver as an error, not as a plain log line.
                Debug.Log("SendMessage " + methodName + " has no receiver!");
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public string tag { get => gameObject.tag; set => gameObject.tag = value; }

        public bool CompareTag(string tag) => gameObject.CompareTag(tag);

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();

        public void SendMessage(string methodName, object value = null) => gameObject.SendMessage(methodName, value);
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal int notBeforeFrame;
        internal object waitFor;
        internal float resumeAt;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine { owner = this, routine = routine };
            EngineLoop.coroutines.Add(coroutine);
            EngineLoop.Resume(coroutine);
            return coroutine;
        }

        public void StopCoroutine(IEnumerator routine) => EngineLoop.coroutines.RemoveAll(c => c.routine == routine);

        public void StopCoroutine(Coroutine routine) => EngineLoop.coroutines.Remove(routine);
    }
}
