// Stand-in for the Unity engine: only what the scripts in src/ call; vectors hand on to System.Numerics.
global using Vector2 = System.Numerics.Vector2;
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using UnityEngine.SceneManagement;

namespace UnityEngine;

public static class Extensions
{
    extension(Vector3)
    {
        public static Vector3 right => Vector3.UnitX;
        public static Vector3 forward => Vector3.UnitZ;
    }

    extension(Quaternion)
    {
        // Unity's Quaternion.Euler uses all three angles; this stub uses only the Z angle.
        public static Quaternion Euler(Vector3 euler) => Quaternion.CreateFromAxisAngle(Vector3.UnitZ, float.DegreesToRadians(euler.Z));
    }
}

public class GameObject
{
    public string name, tag;
    public bool activeSelf = true;
    public List<Component> components = [];

    public GameObject(string name, params Type[] components)
    {
        this.name = name;
        foreach (var type in components.Prepend(typeof(Transform)))
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            this.components.Add(c);
        }
        SceneManager.objects.Add(this);
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SetActive(bool value) => activeSelf = value;
}

public class Component
{
    public GameObject gameObject;

    public string tag => gameObject.tag;

    public T GetComponent<T>() => gameObject.GetComponent<T>();

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var o = new GameObject(original.name) { tag = original.tag };
        o.components = original.components.ConvertAll(c => (Component)c.MemberwiseClone());
        o.components.ForEach(c => c.gameObject = o);
        o.GetComponent<Transform>().position = position;
        return o;
    }

    /// <summary>
    /// Unity destroys the object at the end of the frame; this stub removes it from the scene list
    /// at once.
    /// </summary>
    public static void Destroy(GameObject obj) => SceneManager.objects.Remove(obj);
}

public class MonoBehaviour : Component
{
}

public class Transform : Component
{
    public Vector3 position;
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;

    public void AddForce(Vector2 force) => velocity += force * Time.deltaTime;
}

public class Collider2D : Component
{
}

public class Collision2D
{
    public Collider2D collider;

    public GameObject gameObject => collider.gameObject;
}

public class AudioSource : Component
{
    public bool isPlaying;

    public void Play() => isPlaying = true;
}

public static class Time
{
    public const float deltaTime = 0.02f;
}

public enum KeyCode
{
    Space
}

public static class Input
{
    public static string[] words = [];
    public static int frame;

    public static bool anyKeyDown => frame == 0 && words.Length > 0;

    public static bool GetKeyDown(KeyCode key) => frame == 0 && words.Contains(key.ToString());

    /// <summary>
    /// Unity smooths GetAxis toward its target; this stub returns exactly 1, -1 or 0.
    /// </summary>
    public static float GetAxis(string axisName) => words.Contains(axisName) ? 1 : words.Contains("-" + axisName) ? -1 : 0;
}
