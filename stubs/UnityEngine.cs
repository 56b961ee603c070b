// A plain stand-in for the Unity engine: only the members that src/ calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    private readonly List<IEnumerator> routines = new();

    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext()) routines.Add(routine);
    }

    // One frame: loads move on, coroutines resume once, then OnGUI draws.
    public bool Step()
    {
        foreach (AsyncOperation load in AsyncOperation.loads) load.progress = Math.Min(1f, load.progress + 0.25f);
        routines.RemoveAll(routine => !routine.MoveNext());
        GetType().GetMethod("OnGUI", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
        return routines.Count > 0;
    }
}

public class AsyncOperation
{
    internal static readonly List<AsyncOperation> loads = new();
    public AsyncOperation() => loads.Add(this);
    public float progress { get; internal set; }
    public bool isDone => progress >= 1f;
}

public static class Application
{
    public static AsyncOperation LoadLevelAsync(string levelName)
    {
        Console.WriteLine("loading scene " + levelName);
        return new AsyncOperation();
    }
}

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class Screen { public const int width = 800, height = 600; }

/// <summary>
/// Width and height are dropped in this stub, unlike Unity's Rect, which keeps both.
/// </summary>
public struct Rect { public float x, y; public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; } }

/// <summary>
/// This stub returns the default color, unlike Unity, where Color.white is (1, 1, 1, 1).
/// </summary>
public struct Color { public static Color white => new(); }

public enum TextAnchor { UpperLeft }

public class GUIStyleState { public Color textColor; }

public class GUIStyle { public GUIStyleState normal = new(); public TextAnchor alignment; }

public static class GUI
{
    public static void Label(Rect position, string text, GUIStyle style) => Console.WriteLine($"label at ({position.x}, {position.y}): {text}");
}
