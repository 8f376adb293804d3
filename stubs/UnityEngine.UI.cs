// Stand-in for the Unity engine's UI: only what the scripts in src/ use.
namespace UnityEngine.UI;

public class Image : Component
{
    public bool enabled = true;
}

public class Text : Component
{
    public string text;
}
