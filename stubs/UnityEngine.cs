// Stand-in for the Unity engine, not Unity: what the scripts call; GameObject.Frame() plays a frame.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 { public float x, y, z; }

public static class Mathf
{
    public static int FloorToInt(float f) => (int)System.MathF.Floor(f);
    public static float Sin(float f) => System.MathF.Sin(f);
}

public static class Random
{
    /// <summary>
    /// NextSingle is below 1, so max is never returned, unlike Unity's float Range, which includes
    /// it.
    /// </summary>
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class Time { public static float time; }

public class Sprite { public string name; }

public class WaitForEndOfFrame { }

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class SpriteRenderer : Component { public Sprite sprite; }

public class Transform : Component
{
    public Vector3 position;
    public Transform parent;
    public Transform root => parent == null ? this : parent.root;
}

public class MonoBehaviour : Component
{
    internal bool awoken, started;

    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext()) GameObject.routines.Add(routine);
    }

    /// <summary>
    /// Only non-public methods are found, so a public Update is skipped, unlike Unity, which calls
    /// it whatever its access.
    /// </summary>
    internal void Send(string message) => GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class GameObject
{
    internal static readonly List<IEnumerator> routines = new();
    static readonly List<MonoBehaviour> behaviours = new();
    readonly List<Component> components = new();
    public readonly Transform transform;
    public bool activeSelf { get; private set; } = true;

    public GameObject() => transform = AddComponent<Transform>();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        if (component is MonoBehaviour behaviour)
        {
            behaviours.Add(behaviour);
            if (activeSelf) Enable(behaviour);
        }
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SetActive(bool value)
    {
        if (value == activeSelf) return;
        activeSelf = value;
        foreach (var behaviour in components.OfType<MonoBehaviour>())
            if (value) Enable(behaviour); else behaviour.Send("OnDisable");
    }

    static void Enable(MonoBehaviour behaviour)
    {
        if (!behaviour.awoken) behaviour.Send("Awake");
        behaviour.awoken = true;
        behaviour.Send("OnEnable");
    }

    public static void Frame()
    {
        // A fixed 1/60 per frame, unlike Unity's real elapsed time.
        Time.time += 1 / 60f;
        foreach (var behaviour in behaviours.Where(behaviour => behaviour.gameObject.activeSelf).ToList())
        {
            if (!behaviour.started) behaviour.Send("Start");
            behaviour.started = true;
            behaviour.Send("Update");
        }
        routines.RemoveAll(routine => !routine.MoveNext());
    }
}
