// A plain stand-in for Unity, which is not rebuilt: only what src/ and example/ call.
global using Mathf = System.MathF;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
public record struct Vector3 (float x, float y, float z) {
	public static Vector3 zero => new ();
	public static Vector3 right => new (1, 0, 0);
	public void Set (float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
	public static Vector3 operator + (Vector3 a, Vector3 b) => new (a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator * (Vector3 a, float d) => new (a.x * d, a.y * d, a.z * d);
	public static Vector3 MoveTowards (Vector3 from, Vector3 to, float max) {
		Vector3 v = to + from * -1;
		float m = Mathf.Sqrt (v.x * v.x + v.y * v.y + v.z * v.z);
		return m <= max ? to : from + v * (max / m);
	}
}
public struct Quaternion {
	public static Quaternion identity;
}
public class Collision { }
public static class Time {
	public static float deltaTime;
}
public static class Random {
	static System.Random _random = new (1);
	public static float Range (float min, float max) => min + (float) _random.NextDouble () * (max - min);
}
public static class Input {
	public static Vector3 mousePosition;
	public static bool leftButton;
	public static bool GetMouseButton (int button) => button == 0 && leftButton;
}
public class GameObject {
	public static List<GameObject> scene = new ();
	public Component[] components;
	public Transform transform = new ();
	public GameObject (params Component[] components) {
		this.components = components;
		foreach (Component c in components) c.gameObject = this;
	}
	public void SendMessage (string name, params object[] args) {
		foreach (Component c in components)
			c.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, args);
	}
}
public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T> () => gameObject.components.OfType<T> ().FirstOrDefault ();
	public static void Instantiate (GameObject original, Vector3 position, Quaternion rotation) {
		GameObject o = new (original.components.Select (c => (Component) c.MemberwiseClone ()).ToArray ());
		o.transform.position = position;
		GameObject.scene.Add (o);
		// Start runs at once here; Unity defers it until before the clone's first Update.
		o.SendMessage ("Start");
	}
	/// <summary>
	/// Removes at once; Unity destroys after the current frame's updates.
	/// </summary>
	public static void Destroy (GameObject o) => GameObject.scene.Remove (o);
}
public class Transform {
	public Vector3 position;
}
public class Rigidbody : Component {
	public Vector3 velocity;
}
public class MonoBehaviour : Component { }
public class Camera : Component {
	public static Camera main = new () { gameObject = new () };
	/// <summary>
	/// Only adds the camera's position, unlike Unity, which projects pixel coordinates through the
	/// camera.
	/// </summary>
	public Vector3 ScreenToWorldPoint (Vector3 position) => position + transform.position;
}
}
