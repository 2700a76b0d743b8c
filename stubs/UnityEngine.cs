// Stands in for the Unity engine: only what src/ and Example.cs call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { A, D }

public struct Vector3 {
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
}

public struct Quaternion {
    public static Quaternion identity;
    /// <summary>
    /// Ignores the angles and returns identity, unlike Unity, which builds the rotation.
    /// </summary>
    public static Quaternion Euler(Vector3 euler) => identity;
}

public static class Time {
    public static float deltaTime, timeScale = 1;
}

public static class Input {
    public static KeyCode? key;
    public static bool GetKeyDown(KeyCode k) => key == k;
}

public static class Random {
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public class Object {
    public static List<GameObject> scene = new();
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
        GameObject go = new GameObject(original.tag, original.components.Select(c => (Component)c.MemberwiseClone()).ToArray());
        go.transform.position = position;
        scene.Add(go);
        go.SendMessage("Start");
        return go;
    }
    /// <summary>
    /// Removes the object at once, unlike Unity, which destroys it after the current frame's
    /// update.
    /// </summary>
    public static void Destroy(GameObject go) => scene.Remove(go);
}

public class GameObject : Object {
    public string tag;
    public Transform transform = new();
    public Component[] components;
    public GameObject(string tag, params Component[] components) {
        this.tag = tag;
        this.components = components;
        foreach (Component c in components) c.gameObject = this;
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public static GameObject[] FindGameObjectsWithTag(string tag) => scene.Where(go => go.tag == tag).ToArray();
    public void SendMessage(string name, params object[] args) {
        // Finds only non-public methods, unlike Unity, which also calls public ones.
        foreach (Component c in components) c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args);
    }
}

public class Component : Object {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public bool CompareTag(string tag) => gameObject.tag == tag;
}

public class Transform : Component {
    public Vector3 position;
    /// <summary>
    /// Always (0,0,1), unlike Unity, where forward follows the rotation.
    /// </summary>
    public Vector3 forward => new Vector3(0, 0, 1);
    public void Translate(Vector3 v) => position = new Vector3(position.x + v.x, position.y + v.y, position.z + v.z);
}

public class MonoBehaviour : Component {}

public class Collider : Component {}

public class Animator : Component {
    public string trigger;
    public void SetTrigger(string name) => trigger = name;
}
