// The engine's own part, which the host drives: the scene registry, the frame loop, the script
// messages called by name, the player's mouse, the screen, and the lines a player would see or hear.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 0.02f;
        public static TextWriter Out = Console.Out;
        public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
        public static int Errors { get; private set; }
        public static bool Quitting { get { return quit; } }

        internal static readonly List<GameObject> all = new List<GameObject>();
        internal static readonly List<GameObject> destroyQueue = new List<GameObject>();
        internal static readonly List<Pending> invokes = new List<Pending>();
        internal static string levelToLoad;
        internal static bool quit;
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        internal class Pending { public MonoBehaviour target; public string method; public int frames; }

        public static void Log(string line) { Out.WriteLine(line); }

        internal static void Register(GameObject go)
        {
            all.Add(go);
            foreach (Transform child in go.transform.children) Register(child.gameObject);
        }

        internal static IEnumerable<GameObject> Objects() { return all.Where(g => !g.destroyed).ToList(); }

        /// <summary>A new run: no objects, no pending work, not quitting.</summary>
        public static void Reset()
        {
            foreach (GameObject go in all) go.destroyed = true;
            all.Clear();
            invokes.Clear();
            destroyQueue.Clear();
            levelToLoad = null;
            quit = false;
        }

        public static void SetScreen(int width, int height) { Screen.width = width; Screen.height = height; }
        public static void SetMouse(float x, float y) { Input.mousePosition = new Vector3(x, y, 0); }
        /// <summary>The key goes down in the next frame.</summary>
        public static void PressKey(string key)
        {
            Input.pressed = (KeyCode)Enum.Parse(typeof(KeyCode), key, true);
            Tick();
        }

        public static void Seed(int seed) { Random.source = new System.Random(seed); }

        /// <summary>The object at that path, active or not; its parents are made as needed when create is set.</summary>
        public static GameObject At(string path, bool create = false)
        {
            GameObject found = null;
            foreach (string part in path.Split('/'))
            {
                GameObject next = found == null
                    ? Objects().FirstOrDefault(g => g.transform.parent == null && g.name == part)
                    : found.transform.children.Select(c => c.gameObject).FirstOrDefault(g => !g.destroyed && g.name == part);
                if (next == null)
                {
                    if (!create) return null;
                    next = new GameObject(part);
                    if (found != null) next.transform.parent = found.transform;
                }
                found = next;
            }
            return found;
        }

        public static Component AddComponent(GameObject go, Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.owner = go;
            go.components.Add(c);
            return c;
        }

        public static void LoadScene(string name)
        {
            foreach (GameObject go in all.Where(g => !g.keep && !g.KeptByParent()).ToList()) { go.destroyed = true; all.Remove(go); }
            invokes.Clear();
            destroyQueue.Clear();
            if (Scenes.TryGetValue(name, out Action build))
            {
                build();
                Log("scene: " + name + " loaded");
            }
            else Log("scene: " + name + " loaded (no such scene registered: empty)");
            foreach (GameObject go in Objects().Where(g => g.transform.parent == null)) go.AwakeTree();
        }

        static bool KeptByParent(this GameObject g) { return g.transform.parent != null && (g.transform.parent.gameObject.keep || g.transform.parent.gameObject.KeptByParent()); }

        internal static void Awake(Component c)
        {
            if (c.awoken) return;
            c.awoken = true;
            Send(c, "Awake");
        }

        /// <summary>One fixed step: Start where due, FixedUpdate, Update, then the invokes that fall due.</summary>
        public static void Tick()
        {
            StartPending();
            // FixedUpdate runs exactly once per Tick and always before Update, whereas Unity runs
            // FixedUpdate zero or more times per rendered frame depending on elapsed time.
            foreach (Behaviour b in Live()) { StartOnce(b); Send(b, "FixedUpdate"); }
            foreach (Behaviour b in Live()) { StartOnce(b); Send(b, "Update"); }
            foreach (Pending p in invokes.ToList())
                if (--p.frames <= 0)
                {
                    invokes.Remove(p);
                    if (p.target != null) Send(p.target, p.method);
                }
            EndFrame();
        }

        /// <summary>Start, once, for each live script that has not had it.</summary>
        public static void StartPending()
        {
            foreach (Behaviour b in Live()) StartOnce(b);
        }

        static void StartOnce(Behaviour b)
        {
            if (b.started || b.IsGone || !b.enabled || !b.gameObject.activeInHierarchy) return;
            b.started = true;
            Send(b, "Start");
        }

        static List<Behaviour> Live()
        {
            return Objects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Behaviour>())
                .Where(b => b.enabled && !b.IsGone).ToList();
        }

        /// <summary>Destroys what was destroyed this frame, then loads the scene asked for.</summary>
        public static void EndFrame()
        {
            Input.pressed = null;
            foreach (GameObject go in destroyQueue.ToList()) DestroyTree(go);
            destroyQueue.Clear();
            if (levelToLoad != null)
            {
                string name = levelToLoad;
                levelToLoad = null;
                LoadScene(name);
            }
        }

        static void DestroyTree(GameObject go)
        {
            if (go.destroyed) return;
            go.destroyed = true;
            all.Remove(go);
            foreach (Transform child in go.transform.children.ToList()) DestroyTree(child.gameObject);
            if (go.transform.parentTransform != null) go.transform.parentTransform.children.Remove(go.transform);
        }

        /// <summary>Delivers a mouse message to an active object whose collider, where it has one, is enabled.</summary>
        public static bool Mouse(GameObject go, string message)
        {
            // Unity sends mouse messages only to objects whose collider the pointer hits; here the
            // caller picks the object, no raycast is made, and an object with no Collider at all
            // still gets the message.
            if (go == null || !go.activeInHierarchy) return false;
            Collider c = go.GetComponent<Collider>();
            if (c != null && !c.enabled) return false;
            foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToList()) Send(b, message);
            return true;
        }

        /// <summary>Calls the script's method of that name, whatever its access modifier.</summary>
        public static void Send(Component c, string message)
        {
            Type type = c.GetType();
            if (!messages.TryGetValue((type, message), out MethodInfo m))
            {
                for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                         .FirstOrDefault(x => x.Name == message && x.GetParameters().Length == 0);
                messages[(type, message)] = m;
            }
            if (m == null) return;
            try { m.Invoke(c, null); }
            catch (TargetInvocationException e)
            {
                Errors++;
                Log("error: " + type.Name + "." + message + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
        }

        /// <summary>Each component's fields, for the host's show command.</summary>
        public static IEnumerable<string> Describe(GameObject go)
        {
            yield return go.transform.Path + (go.activeInHierarchy ? " (active)" : " (inactive)") + " at " + go.transform.position;
            foreach (Component c in go.components.Where(c => !(c is Transform)))
            {
                var fields = new List<string>();
                for (Type t = c.GetType(); t != null && t != typeof(Object); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (!f.Name.Contains("k__") && f.Name != "owner" && f.Name != "awoken" && f.Name != "started")
                            fields.Add(f.Name + "=" + Show(f.GetValue(c)));
                yield return "  " + c.GetType().Name + " " + string.Join(", ", fields);
            }
        }

        static string Show(object v)
        {
            if (v is Object o) return o == null ? "null" : o is Component oc ? oc.transform.Path : ((GameObject)o).transform.Path;
            if (v is System.Collections.ICollection col && !(v is string)) return "[" + col.Count + "]";
            return v == null ? "null" : v.ToString();
        }
    }
}
