// A stand-in for the Unity engine, with only what src/ and example/ call.
global using Mathf = System.MathF;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject {
	public string tag;
	public Transform transform;
	public Rigidbody2D rigidbody2D = new();
	public AudioSource audio = new();
	public GameObject() => transform = new Transform { gameObject = this };
}

public class Rigidbody2D {
	public Vector2 velocity;
}

public class AudioSource {
	public bool isPlaying;
	public void Play() => isPlaying = true;
}

public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public string tag => gameObject.tag;
	public Rigidbody2D rigidbody2D => gameObject.rigidbody2D;
	public AudioSource audio => gameObject.audio;
	/// <summary>
	/// Unlike Unity, which calls the named method on every script of the game object, this stub
	/// calls only a non-public method of this one component.
	/// </summary>
	public void SendMessage(string name, params object[] args) => GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, args);
	// The stand-in keeps no scene to take an object out of.
	public static void Destroy(GameObject obj) {
	}
}

public class MonoBehaviour : Component {
}

public class Collider2D : Component {
}

public class Transform : Component {
	public Vector2 position;
	public List<Transform> children = new();
	public List<Transform>.Enumerator GetEnumerator() => children.GetEnumerator();
}

public record struct Vector2(float x, float y) {
	public static float Distance(Vector2 a, Vector2 b) => Mathf.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
	public override string ToString() => System.FormattableString.Invariant($"({x:F1}, {y:F1})");
}
