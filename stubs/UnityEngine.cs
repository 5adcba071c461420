// A plain stand-in for the Unity engine.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component { }

public class Transform : Component
{
    public Vector3 position;
}

public class AudioSource : Component
{
    public void Play() { }
}

public static class Time
{
    public static float deltaTime;
}

public class GameObject
{
    internal List<Component> components = new();
    public Transform transform { get; }
    public GameObject() { transform = AddComponent<Transform>(); }
    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
    /// <summary>
    /// Unlike Unity, this calls only non-public instance methods and stays silent when no component
    /// has one.
    /// </summary>
    public void SendMessage(string methodName)
    {
        foreach (Component component in components.ToArray())
        {
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }
}
