/*
 * Spawns a plane every 1.5 seconds at this object's position, with a random vertical offset.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Spawner : MonoBehaviour
{
    [SerializeField]
    private GameObject plane;

    private void Start()
    {
        StartCoroutine(Spawn(1.5f));
    }

    IEnumerator Spawn(float time)
    {
        while (true)
        {
            // The integer Random.Range excludes its maximum, so the offset runs from -5 to 4.
            Instantiate(plane, new Vector3(transform.position.x, transform.position.y + Random.Range(-5, 5), transform.position.z), Quaternion.identity);
            yield return new WaitForSeconds(time);
        }
    }
}
