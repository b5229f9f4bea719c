// A stand-in for the Unity engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute { }

public enum KeyCode { Space }

public enum TouchPhase { Began, Stationary }

public record struct Touch(TouchPhase phase);

public record struct Color(float r, float g, float b, float a);

public enum Quaternion { identity }

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 left => new(-1, 0, 0);
    public static Vector3 up => new(0, 1, 0);
    public static Vector3 down => new(0, -1, 0);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
}

public record WaitForSeconds(float seconds)
{
    internal float until = Time.time + seconds;
}

public static class Time
{
    public static float deltaTime, time;
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public static class Mathf
{
    /// <summary>
    /// Negative t stays negative here; Unity wraps it: t = -1, length = 2 gives -1 here, 1 in
    /// Unity.
    /// </summary>
    public static float PingPong(float t, float length) => length - MathF.Abs(t % (2 * length) - length);
}

// A touch screen, with no keys.
public static class Input
{
    public static Touch[] touches = [];
    public static bool GetKey(KeyCode key) => false;
    public static bool GetKeyDown(KeyCode key) => false;
    public static bool GetKeyUp(KeyCode key) => false;
}

public class Transform
{
    public Vector3 position;
    public void Translate(Vector3 v) => position = new(position.x + v.x, position.y + v.y, position.z + v.z);
}

public class Collider : MonoBehaviour { }

public class MonoBehaviour
{
    const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
    public GameObject gameObject;
    internal List<IEnumerator> routines = [];
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    /// <summary>
    /// Removes at once; Unity defers destruction until after the current Update loop.
    /// </summary>
    public static void Destroy(GameObject gameObject) => GameObject.scene.Remove(gameObject);
    public void Set(string field, object value) => GetType().GetField(field, Private).SetValue(this, value);
    internal void Call(string method, params object[] args) => GetType().GetMethod(method, Private)?.Invoke(this, args);

    /// <summary>
    /// Rotation is ignored and the clone is always active, unlike Unity.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
        new(original.tag, original.components.Select(c => (MonoBehaviour)c.MemberwiseClone()).ToArray()) { transform = { position = position } };

    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            routines.Add(routine);
        }
    }
}

public class GameObject
{
    public static List<GameObject> scene = [];
    static HashSet<MonoBehaviour> started = [];
    public string tag;
    public bool activeSelf = true;
    public Transform transform = new();
    internal MonoBehaviour[] components;

    public GameObject(string tag, params MonoBehaviour[] components)
    {
        this.tag = tag;
        this.components = components;
        Array.ForEach(components, c => c.gameObject = this);
        scene.Add(this);
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SetActive(bool value) => activeSelf = value;
    public bool CompareTag(string tag) => this.tag == tag;
    public static GameObject FindWithTag(string tag) => scene.Find(o => o.CompareTag(tag));

    public static void Step(float deltaTime)
    {
        Time.time += Time.deltaTime = deltaTime;
        foreach (var c in scene.ToList().SelectMany(o => o.components).Where(c => scene.Contains(c.gameObject) && c.gameObject.activeSelf))
        {
            if (started.Add(c))
            {
                c.Call("Start");
            }
            // Update precedes FixedUpdate here; Unity runs FixedUpdate first.
            c.Call("Update");
            c.Call("FixedUpdate");
            c.routines.RemoveAll(r => Time.time >= ((WaitForSeconds)r.Current).until && !r.MoveNext());
        }
        var colliders = scene.Select(o => o.GetComponent<Collider>()).OfType<Collider>().ToList();
        foreach (var a in colliders)
        {
            foreach (var b in colliders.Where(b => b != a && Math.Abs(b.transform.position.x - a.transform.position.x) <= 1 && Math.Abs(b.transform.position.y - a.transform.position.y) <= 1))
            {
                // Fires on every overlapping step, not only first contact as in Unity.
                Array.ForEach(a.gameObject.components, c => c.Call("OnTriggerEnter", b));
            }
        }
    }
}
