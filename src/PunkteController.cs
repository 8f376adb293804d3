using UnityEngine;
using UnityEngine.UI;

public class PunkteController : MonoBehaviour
{
    /// <summary>
    /// Static, so it survives scene reloads and keeps counting after a restart.
    /// </summary>
    public static int punkte;

    // Update is called once per frame
    void Update()
    {
        // Rewritten every frame.
        GetComponent<Text>().text = punkte.ToString();
    }
}
