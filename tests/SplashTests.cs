/*
 * Drives a splash screen in half-second frames and records each draw as its texture name and
 * alpha. Every screen gets a named one-pixel texture and a sound, so draws and printed "Playing
 * sound" lines can be matched to screens. Run stops as soon as a level has loaded, so its list
 * ends at the last splash frame.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class SplashTests : SceneTest
{
    static SimpleSplashScreen Splash(params string[] screens)
    {
        SimpleSplashScreen splash = Make<SimpleSplashScreen>();
        splash.m_delayBeforeSplash = 1;
        splash.m_afterSplashScene = "Menu";
        splash.m_skipKeys = new[] { KeyCode.Space };
        // The sound is named after its screen plus " sound", which the printed-output checks
        // search for.
        splash.m_screens = screens.Select(name => new ScreenInfo { m_texture = new Texture2D(1, 1) { name = name }, m_sound = new AudioClip { name = name + " sound" } }).ToList();
        return splash;
    }

    // What each frame drew: the texture's name and the alpha it was drawn with.
    static List<string> Run(int frames)
    {
        List<string> seen = new List<string>();
        // Stops early once loadedLevelName is set, so Run(30) returns fewer entries than 30 frames
        // when loading comes first.
        for (int i = 0; i < frames && Application.loadedLevelName == null; i++)
        {
            EngineLoop.Frame(0.5f);
            seen.AddRange(EngineLoop.drawn.Select(d => d.texture.name + " " + d.color.a));
        }
        return seen;
    }

    [Fact]
    public void ScreensFadeInHoldFadeOutInTurnThenTheSceneLoads()
    {
        Splash("studio", "title");
        Assert.Equal(new[] { "studio 0" }, Run(1));
        // The draw covers the whole 800 x 600 screen set up by SceneTest.
        Assert.Equal(new Rect(0, 0, 800, 600), EngineLoop.drawn[0].rect);

        // At 0.5 s a frame, alpha moves by 0.5 a step: two frames at 0, a fade in, three frames
        // held at 1, then a fade out.
        string[] screen = { "0", "0", "0.5", "1", "1", "1", "0.5", "0" };
        Assert.Equal(screen.Select(a => "studio " + a).Concat(screen.Select(a => "title " + a)), Run(30));
        // Splitting on the text and subtracting one counts its occurrences, so each sound plays
        // exactly once.
        Assert.Equal(1, Printed.Split("Playing sound studio sound").Length - 1);
        Assert.Equal(1, Printed.Split("Playing sound title sound").Length - 1);
        Assert.Equal("Menu", Application.loadedLevelName);
    }

    [Fact]
    public void AKeyAClickOrANewTouchEndsTheCurrentScreen()
    {
        SimpleSplashScreen splash = Splash("studio", "title");
        splash.m_skipOnMouseClick = true;
        splash.m_skipOnTouch = true;
        Run(4);
        EngineLoop.AddTouch(TouchPhase.Moved);
        // A moving touch is not a new touch, so the studio screen keeps showing.
        Run(1);
        Assert.StartsWith("studio", Run(1)[0]);

        EngineLoop.Press(KeyCode.Space);
        Run(2);
        // Space ends the studio screen, and the title screen starts again from alpha 0.
        Assert.Equal("title 0", Run(1)[0]);
        EngineLoop.Click(10, 10);
        Run(3);
        Assert.Equal("Menu", Application.loadedLevelName);

        EngineLoop.Reset();
        Splash("studio").m_skipOnTouch = true;
        Run(4);
        // A touch in the Began phase ends the only screen, so the scene loads.
        EngineLoop.AddTouch(TouchPhase.Began);
        Run(3);
        Assert.Equal("Menu", Application.loadedLevelName);
    }

    [Fact]
    public void NoScreensWarnsAndLoadsTheScene()
    {
        Splash();
        // With no screens, one frame is enough to warn and load the scene.
        EngineLoop.Frame(0.5f);
        Assert.Contains("Warning: There were no screens", Printed);
        Assert.Equal("Menu", Application.loadedLevelName);
    }
}
