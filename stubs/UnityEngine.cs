// A plain stand-in for the Unity engine: only what src/ calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    /// <summary>
    /// Ignores original and returns a bare object holding only a Transform, unlike Unity, which
    /// clones the original together with its components and children.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Transform parent)
    {
        GameObject clone = new GameObject(null);
        clone.transform.parent = parent;
        parent.children.Add(clone.transform);
        return clone;
    }

    /// <summary>
    /// Removes the child from its parent at once, unlike Unity, which delays destruction until the
    /// end of the frame so the child still counts until then.
    /// </summary>
    public static void Destroy(GameObject obj) => obj.transform.parent?.children.Remove(obj.transform);
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component { }
public class ScriptableObject : Object { }
public class Texture2D : Object { }

public class GameObject : Object
{
    public Transform transform;
    List<Component> components = new();

    // Nothing in src/ reads a name, so none is kept.
    public GameObject(string name) => transform = AddComponent<Transform>();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public void SendMessage(string methodName)
    {
        foreach (Component c in components)
            c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
    }
}

public class Transform : Component
{
    public Vector3 localPosition, localScale;
    public Quaternion localRotation;
    internal Transform parent;
    internal List<Transform> children = new();

    public int childCount => children.Count;
    public Transform GetChild(int index) => children[index];
    /// <summary>
    /// Adds the angles straight onto the stored Euler angles, unlike Unity, which composes a
    /// rotation and reports eulerAngles within 0 to 360.
    /// </summary>
    public void Rotate(Vector3 eulers) => localRotation.eulerAngles += eulers;
}

public struct Vector2
{
    public float x, y;
    public Vector2(float x, float y) { this.x = x; this.y = y; }
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

    public static Vector3 one => new(1f, 1f, 1f);
    public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
    public Vector3 normalized => magnitude > 0f ? this * (1f / magnitude) : this;

    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public struct Quaternion { public Vector3 eulerAngles; }

public static class Random
{
    static System.Random random = new();

    public static void InitState(int seed) => random = new(seed);
    public static float Range(float min, float max) => min + random.NextSingle() * (max - min);
    public static int Range(int min, int max) => random.Next(min, max);
    public static Quaternion rotation => new Quaternion { eulerAngles = Any(0f, 360f) };
    public static Vector3 insideUnitSphere => Any(-1f, 1f).normalized * Range(0f, 1f);
    static Vector3 Any(float min, float max) => new Vector3(Range(min, max), Range(min, max), Range(min, max));
}

public static class Mathf
{
    public const float Deg2Rad = MathF.PI / 180f;
    public static float Min(float a, float b) => MathF.Min(a, b);
    public static float Max(float a, float b) => MathF.Max(a, b);
    public static float Sin(float f) => MathF.Sin(f);
    public static float Cos(float f) => MathF.Cos(f);
}

public static class Time { public static float deltaTime; }
public static class Debug { public static void LogError(object message) => Console.Error.WriteLine(message); }

public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
public class MinAttribute : Attribute { public MinAttribute(float min) { } }
public class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
