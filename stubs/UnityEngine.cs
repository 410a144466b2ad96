// A plain stand-in for the Unity engine, not Unity.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 zero => new();
	public static Vector3 forward => new(0, 0, 1);
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator -(Vector3 a, Vector3 b) => a + -b;
	public static Vector3 operator -(Vector3 a) => a * -1;
	public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
	public static float Distance(Vector3 a, Vector3 b) { Vector3 d = a - b; return MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z); }
}
/// <summary>
/// This stub always returns identity, unlike Unity, which turns to face the given direction.
/// </summary>
public struct Quaternion { public static Quaternion identity; public static Quaternion LookRotation(Vector3 forward) => identity; }
public class Object
{
	public static implicit operator bool(Object o) => o != null;
	/// <summary>
	/// This stub moves and returns the original itself and ignores the rotation, unlike Unity,
	/// which returns a new clone at the given pose.
	/// </summary>
	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
	{
		((GameObject)original).transform.position = position;
		return original;
	}
	/// <summary>
	/// This stub removes the object at once, unlike Unity, which destroys it after the current
	/// frame's update.
	/// </summary>
	public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
}
public class GameObject : Object
{
	public static List<GameObject> scene = new();
	List<Component> components = new();
	public GameObject() { scene.Add(this); AddComponent<Transform>(); }
	public Transform transform => (Transform)components[0];
	public Component AddComponent(Type type)
	{
		Component c = (Component)Activator.CreateInstance(type);
		c.gameObject = this; components.Add(c);
		return c;
	}
	public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
	public Component GetComponent(string type) => components.Find(c => c.GetType().Name == type);
	public void SendMessage(string method, object value = null)
	{
		foreach (Component c in components.ToArray())
			c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, value == null ? [] : [value.GetType()])?.Invoke(c, value == null ? null : [value]);
	}
	public static void Broadcast(string method) { foreach (GameObject obj in scene.ToArray()) obj.SendMessage(method); }
}
public class Component : Object
{
	public GameObject gameObject;
	public Animation animation = new();
	public Transform transform => gameObject.transform;
	public Component GetComponent(string type) => gameObject.GetComponent(type);
}
public class MonoBehaviour : Component { }
public class Transform : Component { public Vector3 position; public Quaternion rotation; }
public class CharacterController : Component { public void Move(Vector3 motion) => transform.position += motion; }
public class Animation
{
	Dictionary<string, AnimationState> states = new();
	public AnimationState this[string name] => states.GetValueOrDefault(name) ?? (states[name] = new());
	public void Play(string name) { } public void CrossFade(string name) { } public void Blend(string name, float target, float time) { }
}
public class AnimationState { public int layer; public WrapMode wrapMode; public float speed; }
public enum WrapMode { Loop }
public class Texture : Object { }
public static class Resources
{
	public static Object Load(string path) => Type.GetType(path) is Type script ? new GameObject().AddComponent(script).gameObject : new Texture();
}
public enum KeyCode { W, A, S, D, UpArrow, DownArrow, LeftArrow, RightArrow }
public static class Input
{
	public static HashSet<KeyCode> held = new();
	public static bool GetKey(KeyCode key) => held.Contains(key);
}
/// <summary>
/// This stub fixes every frame at 0.1 seconds, unlike Unity, where the value is the real frame
/// duration.
/// </summary>
public static class Time { public const float deltaTime = 0.1f; }
public static class Random
{
	static System.Random random = new();
	public static int Range(int min, int max) => random.Next(min, max);
}
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
