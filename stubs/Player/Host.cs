// Stand-in for the Unity player's part: starts a scene, runs frames, taps objects by name and reads the screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

public static class Host
{
    /// <summary>The scene the player starts in: the one holding PreloadController.</summary>
    public const string FirstScene = "PreloadScene";

    /// <summary>Loads the game and the device it runs on, and resets the engine.</summary>
    public static void Reset()
    {
        Assembly.Load("NGUI");
        Assembly.Load("Game");
        Assembly.Load("Android");
        Engine.Reset();
    }

    /// <summary>Resets the engine and loads the scene (the first scene when none is named).</summary>
    public static void Start(string scene)
    {
        Reset();
        Engine.LoadScene(string.IsNullOrEmpty(scene) ? FirstScene : scene);
        Engine.Frame();
    }

    /// <summary>Active objects in scene order.</summary>
    public static List<GameObject> ActiveObjects()
    {
        List<GameObject> list = new List<GameObject>();
        foreach (GameObject root in Engine.RootObjects()) Collect(root.transform, list);
        return list;
    }

    private static void Collect(Transform t, List<GameObject> list)
    {
        if (!t.gameObject.activeSelf) return;
        list.Add(t.gameObject);
        foreach (Transform c in t) Collect(c, list);
    }

    private static bool Tappable(GameObject go)
    {
        UIEventListener l = go.GetComponent<UIEventListener>();
        return (l != null && (l.onClick != null || l.onPress != null)) || go.GetComponent<UIToggle>() != null;
    }

    private static bool Matches(GameObject go, string name)
    {
        string path = go.transform.Path();
        return go.name == name || path == name || path.EndsWith("/" + name);
    }

    /// <summary>The latest active object with that name or path ending, or null.</summary>
    public static GameObject Find(string name)
    {
        List<GameObject> found = ActiveObjects().Where(g => Matches(g, name)).ToList();
        GameObject tappable = found.LastOrDefault(Tappable);
        return tappable ?? found.LastOrDefault();
    }

    /// <summary>Taps the object (press, release, click) and runs one frame.</summary>
    public static void Tap(string name)
    {
        Tap(Find(name), name);
    }

    /// <summary>Taps the n-th (from 1, in scene order) active tappable object with that name or path ending.</summary>
    public static void Tap(string name, int n)
    {
        Tap(ActiveObjects().Where(g => Matches(g, name) && Tappable(g)).ElementAtOrDefault(n - 1), name + " " + n);
    }

    private static void Tap(GameObject go, string name)
    {
        if (go == null) throw new ArgumentException("no active object named " + name);
        UICamera.Tap(go);
        Engine.Frame();
    }

    /// <summary>Types the text into the active input field with that name and confirms it, then runs one frame.</summary>
    public static void Type(string name, string text)
    {
        GameObject go = Find(name);
        UIInput input = go == null ? null : go.GetComponent<UIInput>();
        if (input == null) throw new ArgumentException("no active input field named " + name);
        input.Submit(text);
        Engine.Frame();
    }

    /// <summary>The device Back key, held for one frame.</summary>
    public static void Back()
    {
        Input.PressKey(KeyCode.Escape);
        Engine.Frame();
        Engine.Frame();
    }

    /// <summary>A finger drag across the screen at mid height from x1 to x2, then lifted.</summary>
    public static void Swipe(float x1, float x2)
    {
        float y = UnityEngine.Screen.height / 2f;
        Input.SetPointer(new Vector3(x1, y, 0f), true);
        Engine.Frame();
        Input.SetPointer(new Vector3(x2, y, 0f), true);
        Engine.Frame();
        Input.SetPointer(new Vector3(x2, y, 0f), false);
        Engine.Frame();
    }

    /// <summary>A finger held down at (x, y) (from the bottom left) for the seconds, then lifted.</summary>
    public static void Hold(float x, float y, float seconds)
    {
        Vector3 at = new Vector3(x, y, 0f);
        Input.SetPointer(at, true);
        Engine.Run(seconds);
        Input.SetPointer(at, false);
        Engine.Frame();
    }

    /// <summary>The device tilted sideways: acceleration x, the rest of gravity along -y as when held up.</summary>
    public static void Tilt(float x)
    {
        Input.acceleration = new Vector3(x, -1f, 0f);
    }

    public static void Wait(float seconds)
    {
        Engine.Run(seconds);
    }

    /// <summary>Texts of the active labels whose object has that name or path ending.</summary>
    public static List<string> Texts(string name)
    {
        return ActiveObjects().Where(g => Matches(g, name)).Select(g => g.GetComponent<UILabel>())
            .Where(l => l != null).Select(l => l.text).ToList();
    }

    /// <summary>The screen as the player prints it: each active label's and input field's path and text, then the tappable names (NAME xN when N share it).</summary>
    public static string Screen()
    {
        StringBuilder sb = new StringBuilder();
        sb.AppendLine("== " + Application.loadedLevelName + " ==");
        List<GameObject> active = ActiveObjects();
        foreach (GameObject go in active)
        {
            UILabel label = go.GetComponent<UILabel>();
            if (label != null && !string.IsNullOrEmpty(label.text))
                sb.AppendLine(go.transform.Path() + ": " + label.text.Replace("\n", "\\n"));
            UIInput input = go.GetComponent<UIInput>();
            if (input != null) sb.AppendLine(go.transform.Path() + " (input): " + input.value);
        }
        sb.AppendLine("tap: " + string.Join(" ", active.Where(Tappable).GroupBy(g => g.name)
            .Select(g => g.Count() > 1 ? g.Key + " x" + g.Count() : g.Key)));
        return sb.ToString();
    }
}
