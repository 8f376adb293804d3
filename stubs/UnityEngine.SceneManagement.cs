// Stand-in for the Unity engine's scene loading, with the frame loop and physics step that run the scripts.
using System.Reflection;

namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static List<Action> scenes = [];
    public static List<GameObject> objects = [];

    public static void LoadScene(int sceneBuildIndex)
    {
        objects.Clear();
        scenes[sceneBuildIndex]();
        Call(objects.Where(o => o.activeSelf).ToList(), "Start");
    }

    public static void Frame()
    {
        var active = objects.Where(o => o.activeSelf).ToList();
        Call(active, "FixedUpdate");
        var colliders = active.Where(o => o.GetComponent<Collider2D>() != null).ToList();
        foreach (var o in colliders)
        {
            o.GetComponent<Transform>().position += new Vector3(o.GetComponent<Rigidbody2D>()?.velocity ?? default, 0) * Time.deltaTime;
        }
        foreach (var o in colliders)
        {
            foreach (var other in colliders)
            {
                if (o != other && Vector3.Distance(o.GetComponent<Transform>().position, other.GetComponent<Transform>().position) < 1)
                {
                    // Unity calls OnCollisionEnter2D once when contact begins; this stub calls it
                    // every frame while two colliders are under 1 apart.
                    Call([o], "OnCollisionEnter2D", new Collision2D { collider = other.GetComponent<Collider2D>() });
                }
            }
        }
        Call(active, "Update");
    }

    static void Call(List<GameObject> active, string method, params object[] parameters)
    {
        foreach (var c in active.SelectMany(o => o.components))
        {
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, parameters);
        }
    }
}
