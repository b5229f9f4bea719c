/*
 * Moves the player up or down while a single touch is held still, turning around at y = 6 and y =
 * -6; speed grows every physics step, and touching a Plane-tagged trigger reloads scene 0.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SinusoidalMove : MonoBehaviour
{
    public float speed = 3;

    private bool down;

    void Update()
    {
        Movement();
    }

    void Movement()
    {
        // down keeps its value between frames, so between the bounds the object goes on in its
        // last direction.
        if (transform.position.y >= 6)
        {
            down = true;
        }

        if (transform.position.y <= -6)
        {
            down = false;
        }

        foreach (Touch touch in Input.touches)
        {
            if (Input.touches.Count() == 1 || Input.GetKey(KeyCode.Space))
            {
                if (touch.phase == TouchPhase.Stationary)
                {
                    if (!down)
                    {
                        transform.Translate(Vector3.up * speed * Time.deltaTime);
                    }

                    if (down)
                    {
                        transform.Translate(Vector3.down * speed * Time.deltaTime);
                    }
                }
            }
        }
    }

    void FixedUpdate()
    {
        // Inside FixedUpdate, deltaTime is the fixed step, so speed grows by about one unit per
        // second.
        speed += Time.deltaTime;
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Plane"))
        {
            SceneManager.LoadScene(0);
        }
    }
}
