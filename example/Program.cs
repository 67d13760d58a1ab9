// The host's part, as the engine would do it: builds the objects that the splash and menu scenes
// hold, sets their fields as the inspector would, and runs frames with clicks on the stand-in.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        EngineLoop.SetScreenSize(800, 600);

        // The splash scene: two screens, then the menu.
        SimpleSplashScreen splash = new GameObject("Splash").AddComponent<SimpleSplashScreen>();
        splash.m_delayBeforeSplash = 0.5f;
        splash.m_afterSplashScene = "Menu";
        splash.m_skipKeys = new KeyCode[] { KeyCode.Escape };
        splash.m_screens = new List<ScreenInfo> { SplashScreen("studio"), SplashScreen("title") };
        // A level load takes effect at the end of a frame and clears the scene, so the splash
        // objects are gone once the name reads Menu. The loop has no frame limit.
        while (Application.loadedLevelName != "Menu")
            EngineLoop.Frame(0.1f);

        // The menu scene: the mode picker of truck 1 and the seven route panels in a chain.
        GameObject background = new GameObject("Background");
        GameObject informations = new GameObject("Informations");
        GameObject gca = new GameObject("GCA");
        GameObject loading = new GameObject("Loading");
        GameObject textr = new GameObject("textr");
        // Inactive objects get no Awake, Start or Update from the frame loop until they are made
        // active.
        loading.active = false;
        textr.active = false;
        GameObject truck = new GameObject("Truck");
        truck.AddComponent<Trucks1>().btnPosition1 = new Rect(0.85f, 0.05f, 0.1f, 0.05f);

        Truck1 picker = new GameObject("Truck1 modes").AddComponent<Truck1>();
        picker.textr = textr;
        picker.btnPosition2 = new Rect(0.05f, 0.8f, 0.15f, 0.05f);
        picker.btnPosition3 = new Rect(0.23f, 0.8f, 0.15f, 0.05f);
        picker.btnPosition4 = new Rect(0.41f, 0.8f, 0.15f, 0.05f);
        picker.btnPosition5 = new Rect(0.59f, 0.8f, 0.15f, 0.05f);
        picker.btnPosition6 = new Rect(0.77f, 0.8f, 0.15f, 0.05f);

        GameObject[] panels = new GameObject[7];
        for (int i = 0; i < 7; i++)
        {
            panels[i] = new GameObject("Route " + (i + 1));
            panels[i].active = false;
        }
        picker.one = Route<StageSelectorOne>(panels, 0, background, informations, gca, truck, loading);
        picker.two = Route<RouteStageTwo>(panels, 1, background, informations, gca, truck, loading);
        picker.three = Route<three>(panels, 2, background, informations, gca, truck, loading);
        picker.four = Route<StageSelectorFour>(panels, 3, background, informations, gca, truck, loading);
        picker.five = Route<StageSelectorFive>(panels, 4, background, informations, gca, truck, loading);
        picker.RowSix = Route<StageSelectorSix>(panels, 5, background, informations, gca, truck, loading);
        // The last panel's next is panels[0], since Route takes (6 + 1) % 7.
        picker.seven = Route<seven>(panels, 6, background, informations, gca, truck, loading);
        // Awakes and starts the active menu objects before any click. The route panels are
        // inactive, so theirs wait.
        EngineLoop.Frame(0.1f);

        Console.WriteLine("Clicking truck 1, mode 1");
        // Aims at x 100, the middle of btnPosition2's 0.05 to 0.2 span of 800 pixels, and at y
        // 500, 20 pixels below its top at 0.8 of 600. The click lasts for one frame only.
        EngineLoop.Click(0.125f * 800, 0.8f * 600 + 0.025f * 800);
        EngineLoop.Frame(0.1f);
        // A panel made active during the first frame gets Awake and Start only in the next frame,
        // and Update and OnGUI only after it has started.
        EngineLoop.Frame(0.1f);
        Console.WriteLine("Route one shown: " + panels[0].active + ", informations shown: " + informations.active + ", its first stage: " + picker.one.Level1);

        Console.WriteLine("Clicking route one, first stage");
        // x 160 is the middle of btnPosition8 (80 to 240 pixels), and y 200 lies 20 pixels below
        // its top at 0.3 of 600.
        EngineLoop.Click(0.2f * 800, 0.3f * 600 + 0.025f * 800);
        EngineLoop.Frame(0.1f);
        // Any level load asked for during that frame is carried out before Frame returns, so the
        // printed name is already the new one.
        Console.WriteLine("Now in level " + Application.loadedLevelName);
    }

    static ScreenInfo SplashScreen(string name)
    {
        ScreenInfo screen = new ScreenInfo();
        screen.m_texture = new Texture2D(1, 1) { name = name };
        screen.m_sound = new AudioClip { name = name + " jingle" };
        screen.m_fadeInTime = 0.5f;
        screen.m_OnScreenTime = 0.5f;
        screen.m_fadeOutTime = 0.5f;
        return screen;
    }

    // One route panel's selector, its fields set as the inspector holds them: this panel is current,
    // the following one is next, and the stage buttons stand one below another.
    static T Route<T>(GameObject[] panels, int i, GameObject background, GameObject informations, GameObject gca, GameObject truck, GameObject loading) where T : Component
    {
        T selector = panels[i].AddComponent<T>();
        // Only fields that T declares publicly under these names are set, and the rest are
        // skipped. GcaPanel and GCA both get the same object, and every panel gets the same button
        // rects.
        Dictionary<string, object> fields = new Dictionary<string, object>
        {
            { "current", panels[i] }, { "next", panels[(i + 1) % 7] }, { "Background", background },
            { "Informations", informations }, { "GcaPanel", gca }, { "GCA", gca }, { "Truck", truck }, { "loading", loading },
            { "btnPosition1", new Rect(0.7f, 0.3f, 0.2f, 0.05f) }, { "btnPosition8", new Rect(0.1f, 0.3f, 0.2f, 0.05f) },
            { "btnPosition9", new Rect(0.1f, 0.4f, 0.2f, 0.05f) }, { "btnPosition10", new Rect(0.1f, 0.5f, 0.2f, 0.05f) }
        };
        foreach (KeyValuePair<string, object> field in fields)
        {
            // A value whose type doesn't match the field makes SetValue throw.
            if (typeof(T).GetField(field.Key) != null)
                typeof(T).GetField(field.Key).SetValue(selector, field.Value);
        }
        return selector;
    }
}
