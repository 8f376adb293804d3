using UnityEngine;
using UnityEngine.UI;

public class LifeSymbol : MonoBehaviour
{
    public int position;
    public Steuerung Schiff;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Icon hides once lives drop below its position; with three lives, position 3 hides after
        // the first hit.
        if (GetComponent<Image>().enabled && Schiff.lifes < position)
        {
            GetComponent<Image>().enabled = false;
        }
    }
}
