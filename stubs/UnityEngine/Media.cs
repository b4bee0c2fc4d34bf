// Stand-in for UnityEngine's AudioSource, Collider, Camera, Input, Ray, RaycastHit, Resources,
// Application, Screen and Debug: each keeps its state and prints what a player would see or hear.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public float volume = 1;
        internal string state = "stopped";

        public void Play() { Set("playing"); }
        public void Pause() { Set("paused"); }
        public void Stop() { Set("stopped"); }

        void Set(string s)
        {
            state = s;
            Engine.Log("sound: " + transform.Path + " " + s + " (volume " + volume.ToString("0.##") + ")");
        }
    }

    /// <summary>The box the mouse can hit, centred on the object.</summary>
    public class Collider : Component
    {
        public bool enabled = true;
        public Vector3 size = new Vector3(100, 100, 0);

        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            Vector3 p = transform.position;
            return enabled && System.Math.Abs(ray.origin.x - p.x) <= size.x / 2 && System.Math.Abs(ray.origin.y - p.y) <= size.y / 2;
        }
    }

    /// <summary>An orthographic camera centred on the world's origin, one unit a pixel.</summary>
    public class Camera : Behaviour
    {
        static readonly Camera mainCamera = new Camera();
        public static Camera main { get { return mainCamera; } }

        public Ray ScreenPointToRay(Vector3 position)
        {
            return new Ray(new Vector3(position.x - Screen.width / 2f, position.y - Screen.height / 2f, -1000), new Vector3(0, 0, 1));
        }
    }

    public static class Input
    {
        internal static KeyCode? pressed;
        public static Vector3 mousePosition { get; internal set; }
        /// <summary>True in the frame the key went down.</summary>
        public static bool GetKeyDown(KeyCode key) { return pressed == key; }
    }

    public enum KeyCode { Escape }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public struct RaycastHit
    {
    }

    public static class Resources
    {
        static readonly System.Collections.Generic.Dictionary<string, GameObject> loaded = new System.Collections.Generic.Dictionary<string, GameObject>();

        /// <summary>A blank placeholder for the missing art: an empty object kept out of the scene.</summary>
        public static Object Load(string path, System.Type systemTypeInstance)
        {
            if (!loaded.TryGetValue(path, out GameObject asset))
            {
                asset = new GameObject(path.Substring(path.LastIndexOf('/') + 1));
                Engine.all.Remove(asset);
                loaded[path] = asset;
            }
            return systemTypeInstance == typeof(GameObject) ? (Object)asset : asset.GetComponent(systemTypeInstance.Name);
        }
    }

    public static class Application
    {
        /// <summary>Replaces the scene at the end of the frame with the one registered under that name.</summary>
        public static void LoadLevel(string name) { Engine.levelToLoad = name; }

        public static void Quit()
        {
            Engine.quit = true;
            Engine.Log("quit");
        }
    }

    public static class Screen
    {
        public static int width { get; internal set; } = 1024;
        public static int height { get; internal set; } = 768;
    }

    public static class Debug
    {
        public static void Log(object message) { Engine.Log(message.ToString()); }
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>Only the namespace is used (one game file imports it); a namespace needs a type to exist.</summary>
    internal static class Namespace { }
}
