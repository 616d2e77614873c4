// Stand-in for the Unity engine.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine;

public class GameObject
{
    public static List<GameObject> scene = new();
    public string name;
    public bool activeSelf = true;
    public Vector2 position;
    public List<GameObject> children = new();
    public List<Component> components = new();
    public Transform transform => new(this);

    public GameObject(string name, params object[] parts)
    {
        this.name = name;
        foreach (var part in parts)
            if (part is Component c) { c.gameObject = this; components.Add(c); }
            else children.Add((GameObject)part);
    }

    /// <summary>
    /// Searches only top-level scene objects, unlike Unity, which also finds active children.
    /// </summary>
    public static GameObject Find(string name) => scene.FirstOrDefault(o => o.activeSelf && o.name == name);

    public void SetActive(bool value) => activeSelf = value;

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Invokes only non-public methods, unlike Unity, which also calls public ones.
    /// </summary>
    public void SendMessage(string method)
    {
        foreach (var c in components)
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null);
    }

    public GameObject Clone(string name, Vector2 position) =>
        new(name, [.. components.Select(c => c.Copy()), .. children.Select(c => c.Clone(c.name, c.position))]) { position = position, activeSelf = activeSelf };
}

public record Transform(GameObject gameObject)
{
    public Transform Find(string name) => gameObject.children.FirstOrDefault(c => c.name == name)?.transform;
}

public class Component
{
    public GameObject gameObject;
    public Component Copy() => (Component)MemberwiseClone();
}

public class MonoBehaviour : Component
{
    public static void Instantiate(GameObject original, Vector2 position, Quaternion rotation) =>
        GameObject.scene.Add(original.Clone(original.name + "(Clone)", position));
}

public class SpriteRenderer : Component
{
    public Sprite sprite;
}

public record Sprite(string name);

public record struct Vector2(float x, float y);

public struct Quaternion
{
    public static Quaternion identity;
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public static class PlayerPrefs
{
    static Dictionary<string, int> values = new();
    /// <summary>
    /// Kept in memory only, unlike Unity, which persists values between runs.
    /// </summary>
    public static int GetInt(string key) => values.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => values[key] = value;
}

public static class Application
{
    public static void Quit() => System.Environment.Exit(0);
}
