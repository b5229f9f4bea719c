/*
 * Moves the object left at speed units per second and destroys it once x reaches -10.
 */
using UnityEngine;

public class PlaneController : MonoBehaviour
{
    public float speed;

    void Update()
    {
        transform.Translate(Vector3.left * speed * Time.deltaTime);
        if (transform.position.x <= -10)
        {
            Destroy(gameObject);
        }
    }
}
