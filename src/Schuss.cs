/*
 * Drives a projectile to the right at constant speed; hitting an asteroid explodes and removes
 * both objects and scores a point.
 */
using UnityEngine;

public class Schuss : MonoBehaviour
{
    public GameObject explosion;

    void FixedUpdate()
    {
        // Velocity is overwritten every physics step, so collisions or forces cannot slow or
        // deflect the shot.
        GetComponent<Rigidbody2D>().velocity = new Vector2(10f, 0f);
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.collider.tag == "Asteroid")
        {
            Instantiate(explosion, collision.gameObject.GetComponent<Transform>().position, new Quaternion());
            Destroy(collision.gameObject);
            Destroy(gameObject);
            PunkteController.punkte++;
        }

        if(collision.collider.tag == "Banden")
        {
            Destroy(gameObject);
        }
    }
}
