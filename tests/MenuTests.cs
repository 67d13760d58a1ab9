/*
 * Drives the menu scripts inside the engine stub. Each test creates game objects, attaches a menu
 * behaviour and fills its fields with objects, scene names and the positions given by Row. It then
 * runs an EngineLoop frame before any click or key press. Finally it checks which objects are
 * active, which level Application reports as loaded and what was printed.
 */
using System;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
    /// <summary>
    /// Route selectors in route order: index r is the selector of route r + 1. The first two tests
    /// both walk this array.
    /// </summary>
    static readonly Type[] Selectors = { typeof(StageSelectorOne), typeof(RouteStageTwo), typeof(three), typeof(StageSelectorFour), typeof(StageSelectorFive), typeof(StageSelectorSix), typeof(seven) };

    [Fact]
    public void EachTruckModeButtonShowsRouteOneAndNamesEveryRouteStage()
    {
        // trucks[t - 1] is the script for truck t.
        Type[] trucks = { typeof(Truck1), typeof(Truck2), typeof(Truck3), typeof(Truck4), typeof(Truck5), typeof(Truck6), typeof(Truck7), typeof(Truck8) };
        for (int t = 1; t <= 8; t++)
        {
            // Reset comes before anything of this round is created, since the GameObject
            // constructor registers each new object in EngineLoop.objects.
            EngineLoop.Reset();
            Component picker = new GameObject("picker").AddComponent(trucks[t - 1]);
            GameObject textr = Shown("textr", false);
            Set(picker, "textr", textr);
            Component[] routes = new Component[7];
            for (int r = 0; r < 7; r++)
            {
                routes[r] = Shown("route", false).AddComponent(Selectors[r]);
                ((Behaviour)routes[r]).enabled = false;
                // Selectors go into the truck script's fields by field type, not name. GetFields
                // without binding flags yields only public fields, so a private field of a
                // selector type is left unset.
                foreach (var field in trucks[t - 1].GetFields())
                {
                    if (field.FieldType == Selectors[r])
                        field.SetValue(picker, routes[r]);
                }
            }
            // Mode m is wired to btnPosition(m + 1) at Row(m): mode 1 to btnPosition2, mode 5 to
            // btnPosition6.
            for (int mode = 1; mode <= 5; mode++)
                Set(picker, "btnPosition" + (mode + 1), Row(mode));
            EngineLoop.Frame(0.1f);
            for (int mode = 1; mode <= 5; mode++)
            {
                // Route one is hidden before each click, so the assertion shows that the click
                // itself turned it back on.
                routes[0].active = false;
                ClickButton(Row(mode));
                Assert.True(routes[0].active && textr.active);
                for (int r = 0; r < 7; r++)
                {
                    for (int p = 1; p <= 3; p++)
                        Assert.Equal("T" + t + "R" + (r + 1) + "P" + 2 * p + "M" + mode, routes[r].GetType().GetField("Level" + p).GetValue(routes[r]));
                }
            }
        }
    }

    [Fact]
    public void RouteSelectorsSetUpTheMenuGoOnAndLoadTheirStages()
    {
        foreach (Type type in Selectors)
        {
            for (int stage = 1; stage <= 3; stage++)
            {
                EngineLoop.Reset();
                GameObject panel = new GameObject("panel"), next = Shown("next", false), background = Shown("Background", false);
                GameObject informations = new GameObject("Informations"), gca = new GameObject("GCA"), loading = Shown("loading", false);
                Trucks1 trucks = Make<Trucks1>("Truck");
                Component selector = panel.AddComponent(type);
                // The same gca object is offered under both GcaPanel and GCA. Row(0) goes to
                // btnPosition1 and Row(s) to btnPosition(7 + s), so stage 2 is clicked at Row(2),
                // which is btnPosition9. Only Level(stage) gets a scene name.
                foreach (var field in new (string, object)[] { ("current", panel), ("next", next), ("Background", background), ("Informations", informations),
                    ("GcaPanel", gca), ("GCA", gca), ("Truck", trucks.gameObject), ("loading", loading), ("btnPosition1", Row(0)),
                    ("btnPosition8", Row(1)), ("btnPosition9", Row(2)), ("btnPosition10", Row(3)), ("Level" + stage, "Stage" + stage) })
                    Set(selector, field.Item1, field.Item2);
                EngineLoop.Frame(0.1f);
                // The first frame alone must show Background and the selector's panel, hide
                // Informations and GCA, and disable Trucks1.
                Assert.True(background.active && panel.active && !informations.active && !gca.active && !trucks.enabled);

                ClickButton(Row(0));
                Assert.True(!panel.active && next.active);
                panel.active = true;
                ClickButton(Row(stage));
                Assert.Equal("Stage" + stage, Application.loadedLevelName);
                Assert.True(loading.active);
            }
        }
    }

    [Fact]
    public void TruckSwapShowsTheSecondTruckAndItsInformation()
    {
        Trucks1 swap = Make<Trucks1>();
        swap.Truck1 = new GameObject("Truck1");
        swap.Information1 = new GameObject("Information1");
        swap.Truck2 = Shown("Truck2", false);
        swap.Information2 = Shown("Information2", false);
        swap.btnPosition1 = Row(1);
        EngineLoop.Frame(0.1f);
        // One click on btnPosition1 hides the first truck and its information and shows the second
        // pair.
        ClickButton(Row(1));
        Assert.True(!swap.Truck1.active && !swap.Information1.active && swap.Truck2.active && swap.Information2.active);
    }

    [Fact]
    public void QualityButtonsSetTheLevelAndShowOnlyItsIndicator()
    {
        Graphics graphics = Make<Graphics>();
        graphics.low = new GameObject("low");
        graphics.med = new GameObject("med");
        graphics.high = new GameObject("high");
        graphics.veryhigh = new GameObject("veryhigh");
        graphics.btnPosition1 = Row(1);
        graphics.btnPosition2 = Row(2);
        graphics.btnPosition3 = Row(3);
        graphics.btnPosition4 = Row(4);
        EngineLoop.Frame(0.1f);
        // Button i sets levels[i - 1]; button 3, for example, must give Good. The loop runs from 4
        // down to 1, so each click must also switch off the indicator lit by the click before.
        QualityLevel[] levels = { QualityLevel.Fastest, QualityLevel.Simple, QualityLevel.Good, QualityLevel.Beautiful };
        for (int i = 4; i >= 1; i--)
        {
            ClickButton(Row(i));
            Assert.Equal(levels[i - 1], QualitySettings.currentLevel);
            // Only indicator i may be active, in the order low, med, high, veryhigh: i = 2 expects
            // false, true, false, false.
            Assert.Equal(new[] { i == 1, i == 2, i == 3, i == 4 }, new[] { graphics.low.active, graphics.med.active, graphics.high.active, graphics.veryhigh.active });
        }
    }

    [Fact]
    public void SceneButtonLoadsItsScene()
    {
        Button button = Make<Button>();
        button.scene = "Garage";
        button.btnPosition = Row(2);
        EngineLoop.Frame(0.1f);
        // A click on a row that is not btnPosition must load nothing.
        ClickButton(Row(1));
        Assert.Null(Application.loadedLevelName);
        ClickButton(Row(2));
        Assert.Equal("Garage", Application.loadedLevelName);
    }

    [Fact]
    public void MenuPanelsOpenCloseAndEscapeQuits()
    {
        GameObject exitObject = new GameObject("exit");
        exitObject.AddComponent<exit>();
        menu mainMenu = Make<menu>();
        mainMenu.exit = exitObject;
        mainMenu.MainMenuPanel = Shown("MainMenuPanel", false);
        mainMenu.btnPosition2 = Row(1);
        menu1 opener = Make<menu1>();
        opener.menu = Shown("menu", false);
        opener.btnPosition2 = Row(2);
        Back2 back2 = Make<Back2>();
        back2.deactivate = new GameObject("deactivate");
        back2.btnPosition = Row(3);
        Back back = Make<Back>("Settings");
        back.Settings = back.gameObject;
        back.exit = exitObject;
        EngineLoop.Frame(0.1f);

        // Row 1 is menu's btnPosition2, row 2 is menu1's and row 3 is Back2's.
        ClickButton(Row(1));
        Assert.True(mainMenu.MainMenuPanel.active && !exitObject.active);
        ClickButton(Row(2));
        Assert.True(opener.menu.active);
        ClickButton(Row(3));
        Assert.False(back2.deactivate.active);
        Assert.DoesNotContain("quit", Printed);

        // The first Escape closes the active Settings object through Back and shows exit again
        // without quitting. The second one quits.
        EngineLoop.Press(KeyCode.Escape);
        EngineLoop.Frame(0.1f);
        Assert.True(!back.Settings.active && exitObject.active);
        Assert.DoesNotContain("quit", Printed);
        EngineLoop.Press(KeyCode.Escape);
        EngineLoop.Frame(0.1f);
        Assert.Contains("Application quit", Printed);
    }

    [Fact]
    public void NextLevelsLoadTheirLevelOnStart()
    {
        // Each NextLevel script loads its Level in the first frame after it is made, with no
        // input.
        Make<NextLevel>().Level = "Intro";
        EngineLoop.Frame(0.1f);
        Assert.Equal("Intro", Application.loadedLevelName);
        Make<NextLevel1>().Level = "Garage";
        EngineLoop.Frame(0.1f);
        Assert.Equal("Garage", Application.loadedLevelName);
    }

    [Fact]
    public void DelayedPanelsChangeOnlyAfterTheirWait()
    {
        Wait wait = Make<Wait>();
        wait.timeToWait = 3;
        wait.loading = Shown("loading", false);
        EnableDownloader downloader = Make<EnableDownloader>();
        downloader.timeToWait = 3;
        downloader.GooglePlayDownloader = Shown("GooglePlayDownloader", false);
        downloader.Pleasewait = new GameObject("Pleasewait");
        // Six frames of 0.5 seconds add up to 3, exactly timeToWait, and nothing may have changed
        // yet. The seventh frame, at 3.5 seconds, must bring every switch.
        for (int i = 0; i < 6; i++)
            EngineLoop.Frame(0.5f);
        Assert.True(!wait.loading.active && !downloader.GooglePlayDownloader.active && downloader.Pleasewait.active);
        EngineLoop.Frame(0.5f);
        Assert.True(wait.loading.active && downloader.GooglePlayDownloader.active && !downloader.Pleasewait.active);
    }

    [Fact]
    public void TextureViewerSwitchesTexturesAndResolutionsAndLevels()
    {
        TextureViewerGui viewer = Textures();
        EngineLoop.Frame(0.1f);

        // A click at (120, 530) toggles between the white and red sets. A click at (200, 530)
        // steps through the current set and wraps after the third: RedTex[1], RedTex[2], then
        // RedTex[0].
        ClickPixels(120, 530);
        Assert.Same(viewer.RedTex[0], viewer.WTmaterial.mainTexture);
        for (int i = 1; i <= 3; i++)
        {
            ClickPixels(200, 530);
            Assert.Same(viewer.RedTex[i % 3], viewer.WTmaterial.mainTexture);
        }
        ClickPixels(120, 530);
        Assert.Same(viewer.WhiteTex[0], viewer.WTmaterial.mainTexture);
        ClickPixels(280, 510);
        Assert.Contains("Open URL", Printed);

        // After a click at (30, 550) the colour click no longer changes the texture. A second
        // click at (30, 550) lets (30, 510) load level 1.
        ClickPixels(30, 550);
        ClickPixels(120, 530);
        Assert.Same(viewer.WhiteTex[0], viewer.WTmaterial.mainTexture);
        ClickPixels(30, 550);
        ClickPixels(30, 510);
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void TextureViewerInLevelOneStartsHiddenAndGoesBack()
    {
        // Level 1 is loaded before the viewer exists. There the colour click changes nothing, and
        // (30, 510) leads back to level 0.
        Application.LoadLevel(1);
        EngineLoop.Frame(0.1f);
        TextureViewerGui viewer = Textures();
        EngineLoop.Frame(0.1f);
        ClickPixels(120, 530);
        Assert.Same(viewer.WhiteTex[0], viewer.WTmaterial.mainTexture);
        ClickPixels(30, 510);
        Assert.Equal(0, Application.loadedLevel);
    }

    /// <summary>
    /// The tests compare textures by reference with Assert.Same, so each entry must be its own
    /// object.
    /// </summary>
    static TextureViewerGui Textures()
    {
        TextureViewerGui viewer = Make<TextureViewerGui>();
        viewer.WhiteTex = new[] { new Texture2D(1, 1), new Texture2D(1, 1), new Texture2D(1, 1) };
        viewer.RedTex = new[] { new Texture2D(1, 1), new Texture2D(1, 1), new Texture2D(1, 1) };
        viewer.WTmaterial = new Material();
        viewer.WTmaterial.mainTexture = viewer.WhiteTex[0];
        return viewer;
    }
}
