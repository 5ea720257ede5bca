// Stands in for the Unity engine: only what the game calls, with no rendering, physics or 3D rotation.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;
public enum KeyCode { Space, LeftArrow, RightArrow, A, D }
public record struct Vector2(float x, float y) {
	public static Vector2 zero => new();
	public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
	public static Vector2 operator *(Vector2 a, float f) => new(a.x * f, a.y * f);
}
public record struct Vector3(float x, float y, float z) {
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator -(Vector3 a) => new(-a.x, -a.y, -a.z);
	public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}
public struct Quaternion { public Vector3 eulerAngles; }
public class Object {
	public static Object Instantiate(Object original) {
		var o = (GameObject)original;
		var copy = new GameObject { tag = o.tag };
		copy.components = o.components.Select(c => (Component)c.MemberwiseClone()).ToList();
		copy.components.ForEach(c => c.gameObject = copy);
		return copy;
	}
	/// <summary>
	/// Removes the object from the scene at once, unlike Unity, which destroys it after the current
	/// frame's updates.
	/// </summary>
	public static void Destroy(Object o) => Application.scene.Remove((GameObject)o);
	public static T FindObjectOfType<T>() => Application.scene.SelectMany(o => o.components.OfType<T>()).FirstOrDefault();
}
public class GameObject : Object {
	public string tag;
	internal List<Component> components = new();
	internal bool started;
	public GameObject() {
		AddComponent<Transform>();
		Application.scene.Add(this);
	}
	public Transform transform => GetComponent<Transform>();
	public T AddComponent<T>() where T : Component, new() {
		var c = new T { gameObject = this };
		components.Add(c);
		return c;
	}
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	/// <summary>
	/// Calls only non-public methods, unlike Unity, which calls public ones too and by default logs
	/// an error when no method matches.
	/// </summary>
	public void SendMessage(string name, params object[] args) {
		foreach (var c in components.ToList())
			c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args);
	}
}
public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public Renderer renderer => gameObject.GetComponent<Renderer>();
}
public class MonoBehaviour : Component { }
public class GUITexture : Component { public bool enabled = true; }
public class Collider : Component { }
public class Renderer : Component { public Material material = new(); }
public class Material {
	public Vector2 offset;
	public void SetTextureOffset(string name, Vector2 offset) => this.offset = offset;
}
public class Transform : Component {
	public Vector3 position;
	public Quaternion rotation;
	/// <summary>
	/// Fixed axes that ignore rotation, unlike Unity, where they turn with the object.
	/// </summary>
	public Vector3 right => new(1, 0, 0);
	public Vector3 forward => new(0, 0, 1);
	public void Translate(Vector3 v) => position += v;
	/// <summary>
	/// Angles add up without wrapping, so an angle that reads -9 here would read 351 in Unity.
	/// </summary>
	public void RotateAround(Vector3 axis, float angle) => rotation.eulerAngles += axis * angle;
}
public static class Time { public static float deltaTime; }
public static class Random {
	public static float Range(float min, float max) => min + (float)System.Random.Shared.NextDouble() * (max - min);
}
public static class Input {
	internal static KeyCode[] held = { }, last = { };
	public static bool GetKey(KeyCode key) => held.Contains(key);
	public static bool GetKeyDown(KeyCode key) => held.Contains(key) && !last.Contains(key);
}
public static class Resources {
	public static Dictionary<string, Object> assets = new();
	public static Object Load(string path) => assets[path];
}
public static class Application {
	public static List<GameObject> scene = new();
	public static Dictionary<string, Action> levels = new();
	static string asked;
	public static void LoadLevel(string name) => asked = name;
	public static void Frame(float deltaTime, params KeyCode[] held) {
		Time.deltaTime = deltaTime;
		(Input.last, Input.held) = (Input.held, held);
		Start();
		foreach (var message in new[] { "Update", "LateUpdate" })
			foreach (var o in scene.ToList())
				o.SendMessage(message);
		var colliders = scene.SelectMany(o => o.components.OfType<Collider>()).ToList();
		foreach (var a in colliders)
			foreach (var b in colliders) {
				var d = a.transform.position + -b.transform.position;
				if (a != b && Math.Abs(d.x) < 1 && Math.Abs(d.y) < 1 && Math.Abs(d.z) < 1)
					a.gameObject.SendMessage("OnTriggerEnter", b);
			}
		if (asked != null) {
			scene.Clear();
			levels[asked]();
			asked = null;
		}
		Start();
	}
	static void Start() {
		foreach (var o in scene.Where(o => !o.started).ToList()) {
			o.started = true;
			o.SendMessage("Start");
		}
	}
}
