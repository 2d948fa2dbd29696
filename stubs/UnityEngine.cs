// Stand-in for Unity and NGUI's UISprite, only what src/ and example/ call; things turn about the vertical axis.
using System;
using static System.Reflection.BindingFlags;
namespace UnityEngine;

public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public bool CompareTag (string tag) => gameObject.tag == tag;
	/// <summary>
	/// Destroy here only deactivates the object at once, while Unity destroys it at the end of the
	/// frame.
	/// </summary>
	public static void Destroy (GameObject obj) => obj.SetActive (false);
	public static implicit operator bool (Component c) => c != null;
	/// <summary>
	/// Calls the method only on this component and throws if it is absent, unlike Unity, which
	/// calls it on every component of the GameObject and logs an error when none receives it.
	/// </summary>
	public void SendMessage (string methodName, params object[] args) => GetType ().GetMethod (methodName, Instance | Public | NonPublic).Invoke (this, args);
}
public class MonoBehaviour : Component {}
public class Collider : Component {}
public class AudioSource : Component {
	public bool isPlaying;
	public void Play () => isPlaying = true;
}
public class UISprite : MonoBehaviour { public Color color; }
public class GameObject {
	public string tag;
	public bool activeSelf = true;
	public readonly Transform transform;
	public GameObject () => transform = new () { gameObject = this };
	public void SetActive (bool value) => activeSelf = value;
}
public class Transform : Component {
	public Vector3 position;
	/// <summary>
	/// Rotation is a single yaw angle in degrees here, where Unity uses a Quaternion.
	/// </summary>
	public float rotation;
	public Vector3 eulerAngles { get => new (0, rotation, 0); set => rotation = value.y; }
	public void LookAt (Vector3 worldPosition) => rotation = Quaternion.LookRotation (worldPosition - position);
}
public static class Quaternion {
	public static float LookRotation (Vector3 forward) => (MathF.Atan2 (forward.x, forward.z) * 180 / MathF.PI + 360) % 360;
	/// <summary>
	/// Unlike Unity, t is capped at 1 but not at 0; angles wrap the short way, so Lerp(350, 10,
	/// 0.5) gives 0.
	/// </summary>
	public static float Lerp (float a, float b, float t) => (a + ((b - a + 540) % 360 - 180) * MathF.Min (t, 1) + 360) % 360;
}
public record struct Vector3 (float x, float y, float z) {
	public static Vector3 operator - (Vector3 a, Vector3 b) => new (a.x - b.x, a.y - b.y, a.z - b.z);
	public static Vector3 MoveTowards (Vector3 current, Vector3 target, float maxDistanceDelta) {
		var d = target - current;
		float length = MathF.Sqrt (d.x * d.x + d.y * d.y + d.z * d.z), s = maxDistanceDelta / length;
		return length <= maxDistanceDelta ? target : new (current.x + d.x * s, current.y + d.y * s, current.z + d.z * s);
	}
}
public enum Color { white, black }
/// <summary>
/// This is settable here, while in Unity deltaTime is read-only and set by the engine each frame.
/// </summary>
public static class Time { public static float deltaTime; }
