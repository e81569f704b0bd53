// A plain stand-in for the Unity engine: only the members called here.
using System.Reflection;

namespace UnityEngine;

public class GameObject {
	static List<GameObject> scene = [];
	List<Component> components = [];
	public string tag = "Untagged";
	public bool activeSelf = true;
	public Transform transform;
	public GameObject() { scene.Add(this); transform = AddComponent<Transform>(); }
	/// <summary>
	/// Checks activeSelf, where Unity checks activeInHierarchy, and returns an empty array for an
	/// undefined tag, where Unity throws.
	/// </summary>
	public static GameObject[] FindGameObjectsWithTag(string tag) => scene.FindAll(o => o.activeSelf && o.tag == tag).ToArray();
	public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
	public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
	public void SetActive(bool value) => activeSelf = value;
	/// <summary>
	/// Calls only non-public instance methods and silently skips a component without one. Unity
	/// also calls public ones, and by default it logs an error when nothing receives the message.
	/// </summary>
	public void SendMessage(string methodName, object value = null) => components.ForEach(c => c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, value == null ? null : [value]));
}

public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public Component GetComponent(Type type) => gameObject.GetComponent(type);
}

public class MonoBehaviour : Component { }
public class Collider : Component { }
public class Texture { }
public class Animator : Component { public List<string> triggers = []; public void SetTrigger(string name) => triggers.Add(name); }
public class AudioSource : Component { public bool isPlaying; public void Play() => isPlaying = true; }

public class Transform : Component {
	public Transform parent;
	public Quaternion localRotation = new(System.Numerics.Quaternion.Identity);
	public Transform root => parent?.root ?? this;
	public void Rotate(Vector3 axis, float angle) => localRotation *= Quaternion.AngleAxis(angle, axis);
}

public record struct Vector2(float x, float y);
public record struct Rect(float x, float y, float width, float height);
public record struct Vector3(float x, float y, float z) { public static Vector3 up => new(0, 1, 0); public static Vector3 left => new(-1, 0, 0); }

public record struct Quaternion(System.Numerics.Quaternion q) {
	public static Quaternion AngleAxis(float angle, Vector3 axis) => new(System.Numerics.Quaternion.CreateFromAxisAngle(System.Numerics.Vector3.Normalize(new(axis.x, axis.y, axis.z)), angle * MathF.PI / 180));
	public static Quaternion operator *(Quaternion a, Quaternion b) => new(a.q * b.q);
}

public static class Time { public static float deltaTime, time; }
public static class Screen { public static int width = 640, height = 480; }
public static class GUIUtility { public static float angle; public static void RotateAroundPivot(float angle, Vector2 pivot) => GUIUtility.angle = angle; }
public static class GUI { public static Rect rect; public static void DrawTexture(Rect position, Texture image) => rect = position; }
