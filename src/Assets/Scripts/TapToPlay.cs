/*
 * Shows a pulsing prompt and keeps the spawner off and the player's speed at 7 until a single
 * touch begins, then turns on the spawner and removes the prompt.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class TapToPlay : MonoBehaviour
{
    private Text playText;

    [SerializeField]
    private GameObject spawner;

    private void Start()
    {
        playText = GetComponent<Text>();
        spawner.SetActive(false);
    }

    void Update()
    {
        // Alpha ping-pongs between 0 and 1 and takes 1.5 seconds each way.
        playText.color = new Color(playText.color.r, playText.color.g, playText.color.b, Mathf.PingPong(Time.time / 1.5f, 1));
        GameObject.FindWithTag("Player").GetComponent<SinusoidalMove>().speed = 7;

        foreach (Touch touch in Input.touches)
        {
            if (Input.touches.Count() == 1 || Input.GetKeyUp(KeyCode.Space))
            {
                if (touch.phase == TouchPhase.Began)
                {
                    spawner.SetActive(true);
                    Destroy(gameObject);
                }
            }
        }
    }
}
