// Stands in for the Unity engine: only the members that the scripts in src/ call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
		public override string ToString() {
			return $"({x}, {y}, {z})";
		}
	}

	public class Object {
		public string name;
		public float destroyAfter;

		public static void Destroy(Object obj, float t) {
			// Only records the delay in this stub, unlike Unity, which destroys the object once
			// that time has passed.
			obj.destroyAfter = t;
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform => gameObject.transform;
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject : Object {
		public Transform transform;

		public GameObject(string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
		}
		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			foreach (string message in new[] { "Awake", "Start" }) {
				typeof(T).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
			}
			return component;
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Transform parent;

		public void SetParent(Transform parent) {
			this.parent = parent;
		}
	}

	public class AudioClip : Object {
		public float length;
	}

	public class AudioSource : Component {
		public static List<AudioSource> played = new List<AudioSource>();
		public AudioClip clip;
		public float volume;

		public void Play() {
			played.Add(this);
		}
	}

	public static class Application {
		public static string absoluteURL = "";

		public static void OpenURL(string url) {
			// Only stores the address here, unlike Unity, which opens the page in the browser or a
			// new tab.
			absoluteURL = url;
		}
	}
}
