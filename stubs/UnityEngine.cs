// A plain stand-in for the Unity engine: only what NevMesh and Example.cs call.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : MonoBehaviour { public Vector3 position; }
public class Rigidbody : MonoBehaviour { public RigidbodyConstraints constraints; }
public enum RigidbodyConstraints { FreezePosition = 1, FreezeRotation = 2 }
public class NavMeshAgent : MonoBehaviour { public void SetDestination(Vector3 target) => Debug.Log(gameObject.name + " heads to " + target); }

public class GameObject
{
    static List<GameObject> scene = new();
    List<MonoBehaviour> components = new();
    public string name;
    public bool activeInHierarchy = true;
    public Transform transform;
    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
        transform = AddComponent<Transform>();
    }
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Finds inactive objects too, unlike Unity, whose GameObject.Find returns only active ones.
    /// </summary>
    public static GameObject Find(string name) => scene.Find(gameObject => gameObject.name == name);
    /// <summary>
    /// Calls only non-public methods, unlike Unity, which calls public ones as well.
    /// </summary>
    public void SendMessage(string method)
    {
        foreach (var component in components)
            component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}

public static class PlayerPrefs
{
    static Dictionary<string, int> values = new();
    public static int GetInt(string key) => values.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => values[key] = value;
}

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
