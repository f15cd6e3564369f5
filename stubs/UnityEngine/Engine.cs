// Stand-in for Unity's player loop, scenes, time, input and application (Unity cannot be had here).
// Engine is not Unity's: it is what the player in example/ drives, one frame at a time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public static class Engine
    {
        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public int resumeFrame;
            public double resumeTime;
        }

        public static List<GameObject> objects = new List<GameObject>();
        public static Action<string> buildScene;
        public static string scene;
        public static bool quit;
        public static KeyCode? keyDown;

        internal static List<GameObject> toDestroy = new List<GameObject>();
        internal static string sceneToLoad;
        static List<Routine> routines = new List<Routine>();
        static List<(Collider2D, Collider2D)> touching = new List<(Collider2D, Collider2D)>();
        static int frame;
        static double time;

        // Takes a built object out of the scene: a prefab, not found and not updated.
        public static GameObject Prefab(GameObject prefab)
        {
            Remove(prefab);
            return prefab;
        }

        public static void LoadScene(string name)
        {
            foreach (GameObject gameObject in objects.ToArray())
            {
                if (!Root(gameObject).keep) Remove(gameObject);
            }
            scene = name;
            buildScene(name);
        }

        public static void Frame(Action input = null)
        {
            frame++;
            time = frame * (double)Time.deltaTime;
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                // Awake and Start are sent together, on the first frame after the behaviour is
                // added, and only if it is enabled on an active object. Unity calls Awake as soon
                // as the object is active, even for a disabled behaviour, and before any frame.
                if (!behaviour.started && behaviour.enabled && behaviour.gameObject.activeInHierarchy)
                {
                    behaviour.started = true;
                    Send(behaviour, "Awake");
                    Send(behaviour, "Start");
                }
            }
            if (input != null) Call(input);
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (behaviour.started && behaviour.enabled && behaviour.gameObject.activeInHierarchy) Send(behaviour, "Update");
            }
            foreach (Routine routine in routines.ToArray())
            {
                if (routine.owner.gameObject.destroyed || !routine.owner.gameObject.activeInHierarchy) routines.Remove(routine);
                else if (frame >= routine.resumeFrame && time + 0.000001 >= routine.resumeTime) Step(routine);
            }
            Triggers();
            foreach (GameObject gameObject in toDestroy) Remove(gameObject);
            toDestroy.Clear();
            keyDown = null;
            if (sceneToLoad != null)
            {
                string name = sceneToLoad;
                sceneToLoad = null;
                LoadScene(name);
            }
        }

        public static void SendAll(string message, object value = null)
        {
            foreach (GameObject gameObject in objects.ToArray()) gameObject.SendMessage(message, value);
        }

        internal static void Send(MonoBehaviour behaviour, string message, object value = null)
        {
            MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null) return;
            Call(() => method.Invoke(behaviour, method.GetParameters().Length == 0 ? null : new[] { value }));
        }

        // A script's exception is logged and the frame goes on, as in Unity.
        static void Call(Action action)
        {
            try { action(); }
            catch (Exception e) { Debug.Log(e is TargetInvocationException ? e.InnerException : e); }
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            Step(new Routine { owner = owner, body = body });
        }

        static void Step(Routine routine)
        {
            bool more = false;
            Call(() => more = routine.body.MoveNext());
            routines.Remove(routine);
            if (!more) return;
            routine.resumeFrame = frame + 1;
            routine.resumeTime = time + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0);
            routines.Add(routine);
        }

        // Two enabled colliders whose boxes overlap now and did not on the frame before.
        static void Triggers()
        {
            List<Collider2D> colliders = new List<Collider2D>();
            foreach (GameObject gameObject in objects)
            {
                Collider2D collider = gameObject.GetComponent<Collider2D>();
                if (collider != null && collider.enabled && gameObject.activeInHierarchy) colliders.Add(collider);
            }
            List<(Collider2D, Collider2D)> now = new List<(Collider2D, Collider2D)>();
            for (int i = 0; i < colliders.Count; i++)
            {
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider2D a = colliders[i], b = colliders[j];
                    Vector3 p = a.transform.position, q = b.transform.position;
                    if (Mathf.Abs(p.x - q.x) < (a.size.x + b.size.x) / 2 && Mathf.Abs(p.y - q.y) < (a.size.y + b.size.y) / 2)
                        now.Add((a, b));
                }
            }
            List<(Collider2D, Collider2D)> before = touching;
            touching = now;
            foreach ((Collider2D a, Collider2D b) in now)
            {
                if (before.Contains((a, b)) || before.Contains((b, a))) continue;
                a.gameObject.SendMessage("OnTriggerEnter2D", b);
                b.gameObject.SendMessage("OnTriggerEnter2D", a);
            }
        }

        static List<MonoBehaviour> Behaviours()
        {
            List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
            foreach (GameObject gameObject in objects)
            {
                foreach (Component component in gameObject.components)
                {
                    if (component is MonoBehaviour behaviour) behaviours.Add(behaviour);
                }
            }
            return behaviours;
        }

        static GameObject Root(GameObject gameObject)
        {
            return gameObject.transform.parent == null ? gameObject : Root(gameObject.transform.parent.gameObject);
        }

        static void Remove(GameObject gameObject)
        {
            foreach (Transform child in gameObject.transform.children) Remove(child.gameObject);
            gameObject.destroyed = true;
            objects.Remove(gameObject);
        }
    }

    public static class Time
    {
        // The player runs 60 frames a second of game time.
        public static float deltaTime
        {
            get { return 1f / 60; }
        }
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key)
        {
            // A key counts as down only for the single frame that Engine.keyDown names, unlike
            // Unity, which reads the real keyboard.
            return Engine.keyDown == key;
        }
    }

    public static class Application
    {
        public static void Quit()
        {
            // In this stub Quit only sends OnApplicationQuit to every object once and sets
            // Engine.quit. Unity closes the player instead.
            if (Engine.quit) return;
            Engine.SendAll("OnApplicationQuit");
            Engine.quit = true;
        }

        // The folder that PROGRAM_SAVE_DIR names, else ~/.program.
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("PROGRAM_SAVE_DIR")
                    ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".program");
                Directory.CreateDirectory(path);
                return path;
            }
        }
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class JsonUtility
    {
        static JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

        public static string ToJson(object obj)
        {
            // System.Text.Json also writes public properties and skips private fields. Unity's
            // JsonUtility writes public fields and [SerializeField] private ones, but no
            // properties.
            return JsonSerializer.Serialize(obj, obj.GetType(), options);
        }

        public static T FromJson<T>(string json)
        {
            return JsonSerializer.Deserialize<T>(json, options);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single
    }

    public static class SceneManager
    {
        // The scene is loaded at the end of the frame.
        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            Engine.sceneToLoad = sceneName;
        }
    }
}
