/*
 * Moves the player ship and camera right together, fires shots on Space and pushes the rigidbody
 * from axis input; asteroid hits cost a life and respawn the ship.
 */
using UnityEngine;

public class Steuerung : MonoBehaviour
{
    private Rigidbody2D rb;
    public GameObject kamera;
    public GameObject explosion;
    public GameObject dead;
    public GameObject schuss;
    public float speed = 5f;
    public float flightspeed = 0.5f;
    public int lifes = 3;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        GetComponent<Transform>().position += Vector3.right * Time.deltaTime * flightspeed;
        // Shifting the camera by the same offset keeps the ship fixed on screen.
        kamera.GetComponent<Transform>().position += Vector3.right * Time.deltaTime * flightspeed;
        if (Input.GetKeyDown(KeyCode.Space))
        {
            Instantiate(schuss, GetComponent<Transform>().position, Quaternion.Euler(new Vector3(0,0,270)));
        }
    }


    private void FixedUpdate()
    {
        rb.AddForce(new Vector2(Input.GetAxis("Horizontal") * speed, Input.GetAxis("Vertical") * speed));
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.collider.tag == "Asteroid")
        {
            Instantiate(explosion, GetComponent<Transform>().position, new Quaternion());
            // Respawns the ship 7.2 units left of the camera, so it follows the scrolled view.
            GetComponent<Transform>().position = kamera.GetComponent<Transform>().position + Vector3.right * -7.2f + Vector3.forward * 10f;
            lifes--;
            // With lifes starting at 3, the count goes 2, 1, 0, then -1, so the fourth hit ends
            // the game.
            if(lifes < 0)
            {
                Destroy(gameObject);
                dead.SetActive(true);
                dead.GetComponent<AudioSource>().Play();
            }
        }
    }
}
