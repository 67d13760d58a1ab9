using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts on an empty scene of an 800 x 600 screen and reads what the engine printed.
public abstract class SceneTest : IDisposable
{
    private readonly TextWriter console = Console.Out;
    private readonly StringWriter printed = new StringWriter();

    protected SceneTest()
    {
        EngineLoop.Reset();
        EngineLoop.SetScreenSize(800, 600);
        Console.SetOut(printed);
    }

    public void Dispose()
    {
        Console.SetOut(console);
    }

    protected string Printed { get { return printed.ToString(); } }

    protected static T Make<T>(string name = "object") where T : Component
    {
        return new GameObject(name).AddComponent<T>();
    }

    protected static GameObject Shown(string name, bool active)
    {
        GameObject o = new GameObject(name);
        o.active = active;
        return o;
    }

    // Sets a field as the inspector would, where the class has one by that name.
    protected static void Set(object target, string field, object value)
    {
        var info = target.GetType().GetField(field);
        if (info != null)
            info.SetValue(target, value);
    }

    // Clicks the middle of a button whose rect is in screen fractions (height by the screen's width), for one frame.
    protected static void ClickButton(Rect r)
    {
        EngineLoop.Click((r.x + r.width / 2) * Screen.width, r.y * Screen.height + r.height / 2 * Screen.width);
        EngineLoop.Frame(0.1f);
    }

    protected static void ClickPixels(float x, float y)
    {
        EngineLoop.Click(x, y);
        EngineLoop.Frame(0.1f);
    }

    protected static Rect Row(int i)
    {
        return new Rect(0.05f, 0.02f + 0.09f * i, 0.2f, 0.05f);
    }

    protected static void AssertNear(Vector3 expected, Vector3 actual, float tolerance = 0.01f)
    {
        Assert.True(Vector3.Distance(expected, actual) < tolerance, "expected " + expected + ", got " + actual);
    }
}
