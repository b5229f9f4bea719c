// The host: builds the scene on the stand-in and plays it, as the README says.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Built before LoadScene clears the scene, so this plane is never stepped or printed; it only
// serves as the template the spawner gets.
var plane = new GameObject("Plane", new PlaneController { speed = 5 }, new Collider());
SceneManager.scenes.Add(() =>
{
    new GameObject("Player", new SinusoidalMove(), new Collider());
    new GameObject("Untagged", new Text { text = "0" }, new Score());
    var prompt = new TapToPlay();
    new GameObject("Untagged", new Text { text = "Tap to play" }, prompt);
    var spawner = new Spawner();
    new GameObject("Untagged", spawner).transform.position = new(10, 0, 0);
    spawner.Set("plane", plane);
    prompt.Set("spawner", spawner.gameObject);
});
SceneManager.LoadScene(0);
while (Console.ReadLine() is string line)
{
    foreach (var key in line)
    {
        // Each character is one 0.02 s step: '.' means no touch, 'b' a touch that began, anything
        // else a held touch, so "b.." is a tap then two idle steps.
        Input.touches = key == '.' ? [] : [new Touch(key == 'b' ? TouchPhase.Began : TouchPhase.Stationary)];
        GameObject.Step(0.02f);
    }
    Console.WriteLine(string.Join(" ", GameObject.scene.Select(o => o.GetComponent<Text>()?.text ?? $"{o.tag} ({o.transform.position.x:0.0}, {o.transform.position.y:0.0})")));
}
