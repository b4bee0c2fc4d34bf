// Stand-in for UnityEngine's Object, Component, Behaviour, MonoBehaviour and GameObject:
// a plain scene of objects and components, driven by Engine (the host's frame loop).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        static int nextId = 1;
        readonly int id = nextId++;
        internal bool destroyed;
        string objectName;

        internal virtual bool IsGone { get { return destroyed; } }

        public virtual string name { get { return objectName; } set { objectName = value; } }

        public int GetInstanceID() { return id; }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.IsGone;
            bool bNull = (object)b == null || b.IsGone;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return o is Object other ? this == other : o == null && IsGone; }
        public override int GetHashCode() { return id; }

        /// <summary>Gone at the end of the frame.</summary>
        public static void Destroy(Object obj)
        {
            // Destroying a component destroys its whole GameObject here, while Unity removes just
            // that component.
            GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
            if (go != null) Engine.destroyQueue.Add(go);
        }

        public static void DontDestroyOnLoad(Object obj)
        {
            GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
            go.keep = true;
        }

        /// <summary>A copy of the object with its components, their field values and its children.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<object, object>();
            GameObject copy = source.CloneTree(map);
            foreach (var pair in map) if (pair.Value is Component c) c.Remap(map);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            Engine.Register(copy);
            Engine.Log("new: " + copy.name);
            copy.AwakeTree();
            return (Object)map[original];
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            var found = Engine.Objects().Where(g => g.activeInHierarchy)
                .SelectMany(g => g.components).Where(type.IsInstanceOfType).ToList();
            Array result = Array.CreateInstance(type, found.Count);
            for (int i = 0; i < found.Count; i++) result.SetValue(found[i], i);
            return (Object[])result;
        }

        internal object ShallowCopy() { return MemberwiseClone(); }
    }

    public class Component : Object
    {
        internal GameObject owner;
        internal bool awoken, started;

        internal override bool IsGone { get { return destroyed || owner == null || owner.destroyed; } }
        public override string name { get { return owner.name; } set { owner.name = value; } }
        public GameObject gameObject { get { return owner; } }
        public Transform transform { get { return owner.transform; } }
        public Collider collider { get { return owner.GetComponent<Collider>(); } }

        public T GetComponent<T>() { return owner.GetComponent<T>(); }
        public Component GetComponent(string type) { return owner.GetComponent(type); }

        /// <summary>Points fields that named a part of the copied tree at the copy's part.</summary>
        internal void Remap(Dictionary<object, object> map)
        {
            for (Type t = GetType(); t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public
                                              | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    object v = f.GetValue(this);
                    if (v != null && !(v is ValueType) && map.TryGetValue(v, out object nv)) f.SetValue(this, nv);
                }
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>Calls the method by name after that many seconds of frame time.</summary>
        public void Invoke(string methodName, float time)
        {
            // The delay becomes a count of 0.02-second Ticks, not real time: 0.1 s gives 5 Ticks,
            // and a delay under 0.01 s rounds to 0, so the call fires at the end of the next Tick.
            Engine.invokes.Add(new Engine.Pending { target = this, method = methodName, frames = (int)Math.Round(time / Engine.FrameTime) });
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true, keep;
        public Transform transform { get; private set; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.Register(this);
        }

        GameObject() { }

        public bool activeSelf { get { return active; } }
        internal bool activeInHierarchy { get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            Engine.Log((value ? "show: " : "hide: ") + transform.Path);
            // Activation sends only Awake here; there is no OnEnable or OnDisable, which Unity
            // sends each time an object turns on or off.
            if (activeInHierarchy) AwakeTree();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.owner = this;
            components.Add(c);
            if (transform != null && activeInHierarchy) Engine.Awake(c);
            return c;
        }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

        public Component GetComponent(string type)
        {
            return components.FirstOrDefault(c => { for (Type t = c.GetType(); t != null; t = t.BaseType) if (t.Name == type) return true; return false; });
        }

        /// <summary>The active object of that name (or path) in the scene.</summary>
        public static GameObject Find(string name)
        {
            return Engine.Objects().FirstOrDefault(g => g.activeInHierarchy && (g.name == name || g.transform.Path == name));
        }

        internal GameObject CloneTree(Dictionary<object, object> map)
        {
            var copy = new GameObject { name = name, active = active };
            map[this] = copy;
            foreach (Component c in components)
            {
                // Every field, private or not, is copied shallowly, so lists and other shared
                // references stay shared with the original unless Remap points them into the
                // copied tree; Unity copies only serialized fields and leaves the others at their
                // initial values.
                var cc = (Component)c.ShallowCopy();
                cc.owner = copy;
                cc.awoken = cc.started = false;
                copy.components.Add(cc);
                map[c] = cc;
            }
            copy.transform = (Transform)map[transform];
            copy.transform.children = new List<Transform>();
            copy.transform.parentTransform = null;
            foreach (Transform child in transform.children)
            {
                GameObject cg = child.gameObject.CloneTree(map);
                cg.transform.parentTransform = copy.transform;
                copy.transform.children.Add(cg.transform);
            }
            return copy;
        }

        internal void AwakeTree()
        {
            if (!activeInHierarchy) return;
            foreach (Component c in components.ToList()) Engine.Awake(c);
            foreach (Transform child in transform.children.ToList()) child.gameObject.AwakeTree();
        }
    }
}
