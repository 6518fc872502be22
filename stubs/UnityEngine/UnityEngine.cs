// Stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Imitates Unity with a static scene list; Time.Frame advances time by one and runs each
/// behaviour, Start before its first Update.
/// </summary>
public enum KeyCode { Space, Escape }

public static class Input
{
    public static KeyCode? pressed;
    public static bool anyKey => pressed != null;
    public static bool GetKeyDown(KeyCode key) => pressed == key;
}

public static class Application
{
    public static string loadedLevelName;
    public static void LoadLevel(string name)
    {
        GameObject.scene.Clear();
        loadedLevelName = name;
    }
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public static class Time
{
    public static float time;
    public static void Frame(KeyCode? key = null)
    {
        time++;
        Input.pressed = key;
        for (var i = 0; i < GameObject.scene.Count; i++)
            foreach (var b in GameObject.scene[i].components.OfType<MonoBehaviour>())
                b.Frame();
    }
}

public record struct Vector3(float x, float y, float z);

public struct Quaternion { public static Quaternion identity; }

public class Object
{
    public string name;
    public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
        new(original.name) { tag = original.tag, transform = { position = position } };
}

public class GameObject : Object
{
    public static List<GameObject> scene = [];
    public string tag;
    public Transform transform = new();
    public Component[] components;
    public GameObject(string name, params Component[] components)
    {
        this.name = name;
        this.components = components;
        foreach (var c in components)
            c.gameObject = this;
        scene.Add(this);
    }
    public static GameObject Find(string name) => scene.Find(o => o.name == name);
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    /// <summary>
    /// Throws when no component matches, where Unity returns null.
    /// </summary>
    public T GetComponent<T>() => gameObject.components.OfType<T>().First();
    /// <summary>
    /// Calls only a non-public method on this component, whereas Unity's reaches every
    /// MonoBehaviour on the GameObject.
    /// </summary>
    public void SendMessage(string name, params object[] args) =>
        GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, args);
}

public class Transform
{
    public Vector3 position, facing;
    public void LookAt(Transform target) => facing = target.position;
}

public class MonoBehaviour : Component
{
    bool started;
    string invoke;
    float next, rate;
    public void InvokeRepeating(string methodName, float time, float repeatRate) =>
        (invoke, next, rate) = (methodName, Time.time + time, repeatRate);
    internal void Frame()
    {
        if (!started) SendMessage("Start");
        started = true;
        SendMessage("Update");
        if (invoke != null && Time.time >= next)
        {
            next += rate;
            SendMessage(invoke);
        }
    }
}

public class Collider : Component { }

public class AudioClip : Object { }

public class AudioSource : Component
{
    public AudioClip clip;
    public List<AudioClip> played = [];
    public void Play() => played.Add(clip);
    public void PlayOneShot(AudioClip clip, float volumeScale) => played.Add(clip);
}
