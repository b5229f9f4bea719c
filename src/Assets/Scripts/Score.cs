/*
 * Counts a score upward every physics step after a first touch and writes it to the attached Text.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public bool isStarted;

    private Text scoreText;
    private int score;

    void Start()
    {
        scoreText = GetComponent<Text>();
        // The Text must already hold an integer, or int.Parse throws.
        score = int.Parse(scoreText.text);
    }

    void Update()
    {
        foreach (Touch touch in Input.touches)
        {
            if (Input.touches.Count() == 1 || Input.GetKeyDown(KeyCode.Space))
            {
                if (touch.phase == TouchPhase.Began)
                {
                    isStarted = true;
                }
            }
        }
    }

    private void FixedUpdate()
    {
        if (isStarted)
        {
            // One point per fixed step, so with a 0.02 s step the score rises by 50 each second.
            score++;
            scoreText.text = score.ToString();
        }
    }
}
