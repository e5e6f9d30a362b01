// Stand-in for the Unity engine's player loop. The engine is not here: the host (the example or a
// test) builds a scene's objects, then calls Step to run one frame: scene loads move on, then
// Awake, Start, FixedUpdate, Update, coroutines and destroys, with Time.deltaTime the step's
// length. It also queues the frame's input and keeps what the engine would show: URLs opened,
// quit, log, gizmos.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class EngineLoop
    {
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        internal static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
        internal static readonly List<KeyCode> keysDown = new List<KeyCode>(), keysUp = new List<KeyCode>();
        internal static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();
        internal static readonly List<Touch> touches = new List<Touch>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Scene names by build index, as the build settings would list them.</summary>
        public static List<string> BuildScenes { get; } = new List<string>();
        public static List<string> OpenedUrls { get; } = new List<string>();
        public static List<string> Log { get; } = new List<string>();
        public static List<string> Gizmos { get; } = new List<string>();
        public static bool QuitRequested { get; internal set; }
        public static int Frame { get; private set; }

        /// <summary>The label of the GUI button the player presses in the next OnGUI pass, and the
        /// text typed into its text fields.</summary>
        public static string GuiButtonPressed { get; set; }
        public static string GuiTextTyped { get; set; }

        /// <summary>Destroys every object and clears the frame state, the records and the scene.</summary>
        public static void Reset()
        {
            foreach (GameObject go in GameObject.all)
            {
                go.destroyed = true;
            }
            GameObject.all.Clear();
            coroutines.Clear();
            pendingDestroy.Clear();
            loads.Clear();
            ClearInput();
            keysHeld.Clear();
            BuildScenes.Clear();
            OpenedUrls.Clear();
            Log.Clear();
            Gizmos.Clear();
            QuitRequested = false;
            GuiButtonPressed = GuiTextTyped = null;
            Frame = 0;
            Time.time = Time.realtimeSinceStartup = 0;
            Time.timeScale = 1;
            SceneManager.active = default;
            SceneManager.sceneLoaded = null;
        }

        /// <summary>Loads a scene at once, as the engine does with the first scene of the build:
        /// the objects not kept are destroyed and sceneLoaded is raised for the host to build it.</summary>
        public static void OpenScene(string name)
        {
            foreach (GameObject go in GameObject.all.ToList())
            {
                if (!go.transform.root.gameObject.keptOnLoad)
                {
                    Remove(go);
                }
            }
            SceneManager.active = new Scene(name, BuildScenes.IndexOf(name));
            // sceneLoaded is raised before any of the new objects have run Awake, which they do at
            // the next AwakeAndStart pass. Unity raises it after the loaded scene's Awake and
            // OnEnable calls.
            SceneManager.sceneLoaded?.Invoke(SceneManager.active, LoadSceneMode.Single);
        }

        /// <summary>A key pressed this frame stays held until its release is queued.</summary>
        public static void PressKeyDown(KeyCode key)
        {
            keysDown.Add(key);
            keysHeld.Add(key);
        }

        public static void PressKeyUp(KeyCode key)
        {
            keysUp.Add(key);
            keysHeld.Remove(key);
        }

        public static void Touch(Touch touch) => touches.Add(touch);

        /// <summary>Runs one frame of the given length in seconds.</summary>
        public static void Step(float deltaTime = 0.02f)
        {
            Frame++;
            Time.unscaledDeltaTime = deltaTime;
            Time.deltaTime = deltaTime * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.realtimeSinceStartup += deltaTime;
            foreach (AsyncOperation load in loads.ToList())
            {
                load.Advance();
            }
            // Awake runs here, at the next Step, for objects added since the last one; Unity runs
            // it as soon as an object is created or activated. Up to ten passes reach objects that
            // Awake and Start themselves create.
            for (int pass = 0; pass < 10 && AwakeAndStart(); pass++)
            {
            }
            // FixedUpdate runs exactly once per Step whatever the step's length, where Unity runs
            // it as often as fixed time steps fit into the frame. Step never calls LateUpdate or
            // OnGUI.
            CallAll("FixedUpdate");
            CallAll("Update");
            foreach (Coroutine coroutine in coroutines.ToList())
            {
                if (coroutines.Contains(coroutine) && Ready(coroutine))
                {
                    Resume(coroutine);
                }
            }
            foreach (Object obj in pendingDestroy.ToList())
            {
                Remove(obj as GameObject ?? ((Component)obj).gameObject);
            }
            pendingDestroy.Clear();
            ClearInput();
        }

        static void ClearInput()
        {
            keysDown.Clear();
            keysUp.Clear();
            touches.Clear();
        }

        /// <summary>Runs Awake on the given scripts whose objects are active and not yet awake.</summary>
        internal static bool Awake(List<MonoBehaviour> scripts)
        {
            bool any = false;
            foreach (MonoBehaviour script in scripts)
            {
                if (script && !script.awoken && script.gameObject.activeInHierarchy)
                {
                    script.awoken = any = true;
                    Call(script, "Awake");
                }
            }
            return any;
        }

        static bool AwakeAndStart()
        {
            bool any = Awake(Scripts());
            foreach (MonoBehaviour script in Scripts())
            {
                if (script && script.awoken && !script.started && script.enabled && script.gameObject.activeInHierarchy)
                {
                    script.started = any = true;
                    Call(script, "Start");
                }
            }
            return any;
        }

        static List<MonoBehaviour> Scripts() => GameObject.all.SelectMany(go => go.components.OfType<MonoBehaviour>()).ToList();

        static void CallAll(string methodName)
        {
            foreach (MonoBehaviour script in Scripts())
            {
                if (script && script.started && script.enabled && script.gameObject.activeInHierarchy)
                {
                    Call(script, methodName);
                }
            }
        }

        static bool Ready(Coroutine coroutine)
        {
            if (!coroutine.owner || !coroutine.owner.gameObject.activeInHierarchy)
            {
                coroutines.Remove(coroutine);
                return false;
            }
            // Any other yield, including null, a nested IEnumerator or a Coroutine, resumes on the
            // next frame. Unity waits for a nested routine to finish.
            return Frame >= coroutine.notBeforeFrame && coroutine.waitFor switch
            {
                WaitForSeconds _ => Time.time >= coroutine.resumeAt,
                WaitForSecondsRealtime _ => Time.realtimeSinceStartup >= coroutine.resumeAt,
                _ => true,
            };
        }

        internal static void Resume(Coroutine coroutine)
        {
            bool more;
            try
            {
                more = coroutine.routine.MoveNext();
            }
            catch
            {
                coroutines.Remove(coroutine);
                throw;
            }
            if (!more)
            {
                coroutines.Remove(coroutine);
                return;
            }
            coroutine.waitFor = coroutine.routine.Current;
            coroutine.notBeforeFrame = Frame + 1;
            coroutine.resumeAt = coroutine.waitFor switch
            {
                WaitForSeconds wait => Time.time + wait.seconds,
                WaitForSecondsRealtime wait => Time.realtimeSinceStartup + wait.seconds,
                _ => 0,
            };
        }

        static void Remove(GameObject go)
        {
            if (go.destroyed)
            {
                return;
            }
            foreach (Transform child in go.transform.children.ToList())
            {
                Remove(child.gameObject);
            }
            go.transform.SetParent(null, false);
            go.destroyed = true;
            go.components.ForEach(component => component.destroyed = true);
            GameObject.all.Remove(go);
            coroutines.RemoveAll(c => ReferenceEquals(c.owner.gameObject, go));
        }

        static void Call(Component component, string methodName)
        {
            MethodInfo method = FindMethod(component.GetType(), methodName);
            if (method != null)
            {
                Invoke(component, method, null);
            }
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (!methods.TryGetValue((type, name), out MethodInfo found))
            {
                for (Type t = type; t != null && found == null; t = t.BaseType)
                {
                    found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
                }
                methods[(type, name)] = found;
            }
            return found;
        }

        internal static void Invoke(Component component, MethodInfo method, object[] arguments)
        {
            try
            {
                method.Invoke(component, arguments);
            }
            catch (TargetInvocationException e)
            {
                // An exception from a script is rethrown out of Step with its own stack, ending
                // the frame there; Unity logs it and goes on with the other scripts.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float realtimeSinceStartup { get; internal set; }
        public static float timeScale { get; set; } = 1;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public class WaitForSecondsRealtime
    {
        internal readonly float seconds;

        public WaitForSecondsRealtime(float time) => seconds = time;
    }

    public static class Application
    {
        public static int targetFrameRate { get; set; } = -1;

        public static void OpenURL(string url) => EngineLoop.OpenedUrls.Add(url);

        public static void Quit() => EngineLoop.QuitRequested = true;
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed width of 1920 whatever the host, unlike Unity, which reports the actual screen
        /// or window size.
        /// </summary>
        public static int width { get; set; } = 1920;
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; } = 1;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            EngineLoop.Log.Add(message?.ToString());
            Console.WriteLine(message);
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color)
        {
        }
    }

    /// <summary>Saved settings, kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> saved = new Dictionary<string, object>();

        public static int GetInt(string key, int defaultValue = 0) => saved.TryGetValue(key, out object v) && v is int i ? i : defaultValue;

        public static float GetFloat(string key, float defaultValue = 0) => saved.TryGetValue(key, out object v) && v is float f ? f : defaultValue;

        public static string GetString(string key, string defaultValue = "") => saved.TryGetValue(key, out object v) && v is string s ? s : defaultValue;

        public static void SetInt(string key, int value) => saved[key] = value;

        public static void SetFloat(string key, float value) => saved[key] = value;

        public static void SetString(string key, string value) => saved[key] = value;

        public static bool HasKey(string key) => saved.ContainsKey(key);

        public static void DeleteAll() => saved.Clear();
    }

    public enum KeyCode
    {
        None,
        UpArrow,
        DownArrow,
        RightArrow,
        LeftArrow,
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled,
    }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    /// <summary>Answers with the events the host queued for the current frame.</summary>
    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => EngineLoop.keysDown.Contains(key);

        public static bool GetKey(KeyCode key) => EngineLoop.keysHeld.Contains(key);

        public static bool GetKeyUp(KeyCode key) => EngineLoop.keysUp.Contains(key);

        public static int touchCount => EngineLoop.touches.Count;

        public static Touch GetTouch(int index) => EngineLoop.touches[index];
    }

    public class PropertyAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class HeaderAttribute : PropertyAttribute
    {
        public readonly string header;

        public HeaderAttribute(string header) => this.header = header;
    }

    /// <summary>Records each shape drawn, for the host to read.</summary>
    public static class Gizmos
    {
        public static void DrawLine(Vector3 from, Vector3 to) => EngineLoop.Gizmos.Add($"line {from} {to}");

        public static void DrawWireSphere(Vector3 center, float radius) => EngineLoop.Gizmos.Add($"wiresphere {center} {radius}");

        public static void DrawSphere(Vector3 center, float radius) => EngineLoop.Gizmos.Add($"sphere {center} {radius}");
    }

    public static class GUILayout
    {
        /// <summary>
        /// True for every button with that label on every OnGUI call, since Step never resets
        /// GuiButtonPressed. In Unity a button returns true only once, for the click.
        /// </summary>
        public static bool Button(string text) => text == EngineLoop.GuiButtonPressed;

        public static void Label(string text)
        {
        }

        /// <summary>
        /// Every text field gets the same typed text while GuiTextTyped is set, unlike Unity, where
        /// typing goes only to the focused field.
        /// </summary>
        public static string TextField(string text) => EngineLoop.GuiTextTyped ?? text;

        public static void Space(float pixels)
        {
        }
    }

    public static class WWW
    {
        public static string EscapeURL(string s) => System.Net.WebUtility.UrlEncode(s);
    }
}
