// Stands in for the Unity engine: its frame loop, run by the host (the example or the tests).
// The host sets the screen and each frame's input; a frame calls the scripts' messages by name
// as the engine does, then carries out a level load.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static object levelToLoad;
        private static readonly List<KeyValuePair<MonoBehaviour, IEnumerator>> coroutines = new List<KeyValuePair<MonoBehaviour, IEnumerator>>();
        private static readonly Dictionary<IEnumerator, float> resumeAt = new Dictionary<IEnumerator, float>();
        private static Vector2? click;

        // What GUI.DrawTexture drew in the last frame's Repaint pass.
        public static readonly List<(Rect rect, Texture texture, Color color)> drawn = new List<(Rect, Texture, Color)>();

        public static void SetScreenSize(int width, int height)
        {
            Screen.width = width;
            Screen.height = height;
        }

        // Input for the next frame: keys that go down, a new touch, a mouse click at a screen point.
        public static void Press(KeyCode key) { Input.keysDown.Add(key); }
        public static void AddTouch(TouchPhase phase) { Input.touches.Add(new Touch { phase = phase }); }
        public static void Click(float x, float y) { click = new Vector2(x, y); }

        // Input that lasts until it is changed: held buttons and axes.
        public static void Hold(string button, bool held)
        {
            Input.buttons.Remove(button);
            if (held)
                Input.buttons.Add(button);
        }

        public static void SetAxis(string axis, float value) { Input.axes[axis] = value; }

        // A new, empty scene at time 0 with no input, the first quality level and level 0 loaded.
        public static void Reset()
        {
            ClearScene();
            Input.buttons.Clear();
            Input.axes.Clear();
            Input.keysDown.Clear();
            Input.touches.Clear();
            click = null;
            levelToLoad = null;
            Time.time = 0;
            QualitySettings.currentLevel = QualityLevel.Fastest;
            Application.loadedLevel = 0;
            Application.loadedLevelName = null;
            GUI.color = Color.white;
        }

        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            Input.clicked = click != null;

            foreach (MonoBehaviour b in Behaviours(false))
            {
                if (!b.awoken && b.gameObject.activeInHierarchy)
                {
                    b.awoken = true;
                    Call(b, "Awake");
                }
            }
            foreach (MonoBehaviour b in Behaviours(true))
            {
                if (b.awoken && !b.started && b.gameObject.activeInHierarchy)
                {
                    b.started = true;
                    Call(b, "Start");
                }
            }
            foreach (MonoBehaviour b in Behaviours(true))
                Call(b, "Update");
            foreach (KeyValuePair<MonoBehaviour, IEnumerator> c in coroutines.ToArray())
            {
                if (c.Key.gameObject.activeInHierarchy && Time.time >= resumeAt[c.Value])
                    Step(c.Value);
            }
            foreach (MonoBehaviour b in Behaviours(true))
                Call(b, "LateUpdate");
            if (click != null)
                GUIPass(new Event { type = EventType.MouseDown, mousePosition = click.Value });
            drawn.Clear();
            GUIPass(new Event { type = EventType.Repaint });

            Input.keysDown.Clear();
            Input.touches.Clear();
            click = null;
            if (levelToLoad != null)
            {
                ClearScene();
                Application.loadedLevel = levelToLoad is int ? (int)levelToLoad : -1;
                Application.loadedLevelName = levelToLoad.ToString();
                Console.WriteLine("Loaded level " + levelToLoad);
                levelToLoad = null;
            }
        }

        private static void ClearScene()
        {
            foreach (GameObject o in objects.ToArray())
                o.DestroyTree();
            coroutines.Clear();
            resumeAt.Clear();
        }

        internal static void Resume(MonoBehaviour owner, IEnumerator routine)
        {
            coroutines.Add(new KeyValuePair<MonoBehaviour, IEnumerator>(owner, routine));
            Step(routine);
        }

        private static void Step(IEnumerator routine)
        {
            if (!routine.MoveNext())
            {
                coroutines.RemoveAll(c => c.Value == routine);
                return;
            }
            WaitForSeconds wait = routine.Current as WaitForSeconds;
            resumeAt[routine] = Time.time + (wait == null ? 0 : wait.seconds);
        }

        private static void GUIPass(Event e)
        {
            Event.current = e;
            foreach (MonoBehaviour b in Behaviours(true))
                Call(b, "OnGUI");
        }

        // The behaviours of the scene's objects in the order they were made, taken at the start of a pass.
        private static MonoBehaviour[] Behaviours(bool enabledOnly)
        {
            return objects.SelectMany(o => o.components).OfType<MonoBehaviour>().Where(b => !enabledOnly || b.enabled).ToArray();
        }

        // Each is called only while its object is in the scene and active under active parents,
        // and, past Awake and Start, once the behaviour has started.
        private static void Call(MonoBehaviour b, string message)
        {
            MethodInfo method = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            bool due = message == "Awake" || message == "Start" || b.started;
            if (due && method != null && b.gameObject.activeInHierarchy)
                method.Invoke(b, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }
}
