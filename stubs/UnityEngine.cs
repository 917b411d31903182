// Stand-in for Unity, which can't be had here: what src/ and example/ call.
global using Vector2 = System.Numerics.Vector2;
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System.Reflection;

namespace UnityEngine;

public static class Lowercase
{
    extension(Vector2 v)
    {
        public float x => v.X;
        public float y => v.Y;
    }

    extension(Vector3 v)
    {
        public float x => v.X;
        public float y => v.Y;
        public float magnitude => v.Length();
        public static Vector3 up => Vector3.UnitY;
        public static Vector3 one => Vector3.One;
        public static float kEpsilon => 1e-05f;
    }

    extension(Quaternion)
    {
        public static Quaternion identity => Quaternion.Identity;
    }
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;
    public Vector3 localScale = Vector3.One;
    public Vector3 forward => Vector3.Transform(Vector3.UnitZ, rotation);
    public Vector3 right => Vector3.Transform(Vector3.UnitX, rotation);

    public void Translate(Vector3 translation) => position += Vector3.Transform(translation, rotation);

    public void RotateAround(Vector3 point, Vector3 axis, float angle)
    {
        Quaternion turn = Quaternion.CreateFromAxisAngle(Vector3.Normalize(axis), angle * MathF.PI / 180);
        position = point + Vector3.Transform(position - point, turn);
        rotation = turn * rotation;
    }
}

public class GameObject
{
    private static Dictionary<string, GameObject> named = new();
    public Transform transform = new Transform();
    public GameObject(string name) => named[name] = this;
    public static GameObject Find(string name) => named.GetValueOrDefault(name);
    /// <summary>
    /// Unlike Unity, which runs Awake and OnEnable inside AddComponent, this runs neither.
    /// </summary>
    public T AddComponent<T>() where T : MonoBehaviour, new() => new T { transform = transform };
}

public class MonoBehaviour
{
    public Transform transform { get; internal set; }

    /// <summary>
    /// Unlike Unity, which reaches every component on the object and only logs a missing receiver,
    /// this calls just this component and throws.
    /// </summary>
    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
}

public static class Input
{
    public static Vector3 mousePosition;
    private static float scroll;
    private static int held = -1, pressed = -1;

    public static void SetMouse(float x, float y, float wheel, int button)
    {
        mousePosition = new Vector3(x, y, 0);
        scroll = wheel;
        pressed = button != held ? button : -1;
        held = button;
    }

    /// <summary>
    /// Every axis name gives the wheel value here, unlike Unity.
    /// </summary>
    public static float GetAxis(string axisName) => scroll;
    public static bool GetMouseButton(int button) => button == held;
    public static bool GetMouseButtonDown(int button) => button == pressed;
}

public static class Time
{
    public static float deltaTime;
}

public static class Screen
{
    public static (int width, int height, bool fullscreen, int refreshRate) requested;
    public static void SetResolution(int width, int height, bool fullscreen, int refreshRate) =>
        requested = (width, height, fullscreen, refreshRate);
}
