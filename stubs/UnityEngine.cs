// Stands in for the Unity engine.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    static readonly List<GameObject> all = [];
    public string tag;
    public Transform transform = new();
    public List<Component> components;

    public GameObject(params Component[] components)
    {
        all.Add(this);
        this.components = [transform, .. components];
        this.components.ForEach(component => component.gameObject = this);
    }

    public static GameObject FindGameObjectWithTag(string tag) => all.Find(g => g.tag == tag);
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponentInParent<T>() where T : class => gameObject.components.Find(component => component is T) as T ?? transform.parent?.GetComponentInParent<T>();
}

public class MonoBehaviour : Component
{
    public bool enabled = true;

    /// <summary>
    /// Invokes only this script's non-public method, unlike Unity, which calls it on every script
    /// on the object.
    /// </summary>
    public void SendMessage(string name, params object[] args) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, args);
}

public class Transform : Component
{
    public Transform parent;
    public Vector3 position;

    /// <summary>
    /// Empty here, while Unity's LookAt rotates the transform toward the target.
    /// </summary>
    public void LookAt(Vector3 target)
    {
    }
}

public class Collider : Component;

public class Animator : Component
{
    public Dictionary<string, bool> parameters = [];

    public void SetBool(string name, bool value) => parameters[name] = value;

    public void SetTrigger(string name) => parameters[name] = true;
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}
