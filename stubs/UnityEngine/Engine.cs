// Stands in for the Unity engine: time, screen, logging, quality, application, input and the immediate-mode GUI.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }

    public static class Screen
    {
        public static int width { get; internal set; }
        public static int height { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
        public static void LogError(object message) { Console.WriteLine("Error: " + message); }
    }

    public enum QualityLevel { Fastest, Fast, Simple, Good, Beautiful, Fantastic }

    public static class QualitySettings
    {
        public static QualityLevel currentLevel { get; set; }
    }

    public static class Application
    {
        public static int loadedLevel { get; internal set; }
        public static string loadedLevelName { get; internal set; }

        // Takes effect at the end of the frame.
        public static void LoadLevel(string name) { EngineLoop.levelToLoad = name; }
        public static void LoadLevel(int index) { EngineLoop.levelToLoad = index; }

        /// <summary>
        /// Quit and OpenURL only print a line here, where Unity closes the player or opens the
        /// browser.
        /// </summary>
        public static void Quit() { Console.WriteLine("Application quit"); }
        public static void OpenURL(string url) { Console.WriteLine("Open URL " + url); }
    }

    public enum KeyCode { Escape, Space, R }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public TouchPhase phase { get; internal set; }
    }

    public static class Input
    {
        internal static readonly List<KeyCode> keysDown = new List<KeyCode>();
        internal static readonly List<string> buttons = new List<string>();
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        internal static readonly List<Touch> touches = new List<Touch>();
        internal static bool clicked;

        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
        public static bool GetKeyDown(string name) { return keysDown.Exists(k => k.ToString().ToLower() == name); }
        public static bool GetMouseButtonDown(int button) { return button == 0 && clicked; }
        public static int touchCount { get { return touches.Count; } }
        public static Touch GetTouch(int index) { return touches[index]; }
        public static bool GetButton(string buttonName) { return buttons.Contains(buttonName); }

        public static float GetAxis(string axisName)
        {
            float value;
            axes.TryGetValue(axisName, out value);
            return value;
        }
    }

    public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }

    public class GUIStyle
    {
    }

    public enum EventType { MouseDown, Repaint, Used }

    public class Event
    {
        public static Event current { get; internal set; }

        public EventType type;
        public Vector2 mousePosition;
    }

    // Screen pixels, origin at the top left. A click inside a button's rect is used up by that button.
    public static class GUI
    {
        public static Color color = Color.white;

        /// <summary>
        /// Returns true on the mouse-down event inside the rect, whereas Unity reports a button's
        /// click when the mouse is released over it. The style and text are ignored.
        /// </summary>
        public static bool Button(Rect position, string text, GUIStyle style)
        {
            if (Event.current.type != EventType.MouseDown || !position.Contains(Event.current.mousePosition))
                return false;
            Event.current.type = EventType.Used;
            return true;
        }

        public static bool Button(Rect position, string text) { return Button(position, text, null); }
        public static bool Button(Rect position, Texture image) { return Button(position, string.Empty, null); }

        /// <summary>
        /// Label and Box draw nothing in this stub, unlike Unity, which renders them.
        /// </summary>
        public static void Label(Rect position, Texture image) { }
        public static void Box(Rect position, string text) { }

        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend)
        {
            if (Event.current.type == EventType.Repaint)
                EngineLoop.drawn.Add((position, image, color));
        }
    }
}
