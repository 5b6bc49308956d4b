// Stand-in for the Unity engine, not the engine: only what this project calls, so its scripts build and run.
using System.Reflection;
namespace UnityEngine;

public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class Transform { public Vector3 position, eulerAngles; }
public class GameObject
{
    static readonly List<GameObject> all = [];
    readonly List<MonoBehaviour> components = [];
    readonly string name;
    public readonly Transform transform = new();
    public bool activeSelf { get; private set; } = true;
    public GameObject(string name) { this.name = name; all.Add(this); }
    public static GameObject Find(string name) => all.Find(o => o.activeSelf && o.name == name);
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        // Unlike Unity, adding a component here does not call its Awake.
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
    /// <summary>
    /// A message that no component handles is skipped silently here, whereas Unity logs an error by
    /// default.
    /// </summary>
    public void SendMessage(string name)
    {
        foreach (var c in components)
            c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
    }
}
public record struct Vector2(float x, float y)
{
    public float magnitude => MathF.Sqrt(x * x + y * y);
    public Vector2 normalized => magnitude > 0 ? this / magnitude : this;
    public static Vector2 operator -(Vector2 a, Vector2 b) => new(a.x - b.x, a.y - b.y);
    public static Vector2 operator /(Vector2 a, float d) => new(a.x / d, a.y / d);
}
public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}
public record struct Rect(float x, float y, float width, float height)
{
    public bool Contains(Vector2 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;
}
public record struct Touch(Vector2 position);
public static class Input { public static Touch[] touches = []; }
public static class Screen { public const int width = 1920, height = 1080; }
public static class Application { public static int targetFrameRate; }
public static class Time
{
    public static float timeScale = 1;
    /// <summary>
    /// This is a fixed 1/60 second scaled by timeScale, unlike Unity, which measures each real
    /// frame.
    /// </summary>
    public static float deltaTime => timeScale / 60;
}
