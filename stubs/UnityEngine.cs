// Stands in for the Unity engine: no physics, sound or drawing; a device writes "<object>: <what>".
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute { }

public class Object
{
    public static T FindObjectOfType<T>() => GameObject.scene.SelectMany(o => o.parts).OfType<T>().FirstOrDefault();
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public string name, tag;
    internal List<Component> parts = new();

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T part = new T { gameObject = this };
        parts.Add(part);
        return part;
    }

    /// <summary>
    /// With no method of that name, this stub does nothing. Unity's SendMessage logs an error by
    /// default when no receiver is found.
    /// </summary>
    public void SendMessage(string methodName, params object[] args)
    {
        foreach (MonoBehaviour script in parts.OfType<MonoBehaviour>())
        {
            script.Call(methodName, args);
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.parts.OfType<T>().FirstOrDefault();
    internal void Say(string what) => Console.WriteLine(gameObject.name + ": " + what);
}

public class MonoBehaviour : Component
{
    public void Invoke(string methodName, float time) => Time.due.Add((Time.time + time, this, methodName));

    internal void Call(string methodName, params object[] args)
    {
        BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        GetType().GetMethod(methodName, any)?.Invoke(this, args);
    }
}

public static class Time
{
    public static float time;
    internal static List<(float at, MonoBehaviour script, string methodName)> due = new();

    public static void Frame(float deltaTime)
    {
        time += deltaTime;
        foreach (GameObject o in GameObject.scene)
        {
            o.SendMessage("Update");
        }
        foreach (var call in due.Where(c => c.at <= time).ToList())
        {
            due.Remove(call);
            if (GameObject.scene.Contains(call.script.gameObject))
            {
                call.script.Call(call.methodName);
            }
        }
    }
}

/// <summary>
/// This stub has only the four arrow keys, while Unity's KeyCode has many more.
/// </summary>
public enum KeyCode { UpArrow, DownArrow, RightArrow, LeftArrow }

public static class Input
{
    public static HashSet<KeyCode> held = new();
    public static bool GetKey(KeyCode key) => held.Contains(key);
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public class AudioClip { }

public class AudioSource : Component
{
    public void Play() => Say("sound");
    public void PlayOneShot(AudioClip clip) => Say("sound");
}

public class ParticleSystem : Component
{
    public void Play() => Say("particles on");
    public void Stop() => Say("particles off");
}

public class Rigidbody2D : Component
{
    public void AddTorque(float torque) => Say("torque " + torque);
}

public class SurfaceEffector2D : Component
{
    public float speed { set => Say("speed " + value); }
}

public class Collider2D : Component { }

public class Collision2D
{
    public GameObject gameObject;
}
