// Stand-in for the Unity engine and the first-person controller asset.
global using Mathf = System.MathF;
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions
{
    extension(Vector3 v)
    {
        public Vector3 normalized => Vector3.Normalize(v);
    }
}

public enum ForceMode { Impulse }

[System.Flags]
public enum RigidbodyConstraints { FreezePosition = 1, FreezeRotation = 2 }

public class GameObject : List<Component>
{
    public Transform transform = new Transform();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        Add(component);
        component.SendMessage("Awake");
        return component;
    }
}

public class Transform
{
    public Vector3 localPosition;
    /// <summary>
    /// Gives the local position, ignoring parents, unlike Unity's world position.
    /// </summary>
    public Vector3 position => localPosition;
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() where T : Component => (T)gameObject.Find(component => component is T);

    public void SendMessage(string method) =>
        GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class MonoBehaviour : Component
{
    public bool enabled = true;
}

public class CharacterController : MonoBehaviour { }

public class FirstPersonController : MonoBehaviour { }

public class Rigidbody : Component
{
    public Vector3 velocity;
    public RigidbodyConstraints constraints;

    public bool freezeRotation
    {
        set => constraints = value ? constraints | RigidbodyConstraints.FreezeRotation
            : constraints & ~RigidbodyConstraints.FreezeRotation;
    }

    /// <summary>
    /// Ignores mode and mass: force goes straight into velocity, whereas a Unity impulse adds force
    /// divided by mass.
    /// </summary>
    public void AddForce(Vector3 force, ForceMode mode) => velocity += force;
}
