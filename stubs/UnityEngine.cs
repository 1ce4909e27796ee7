// Stand-in for the Unity engine: only what TruckControl and its start call.
using System;
using System.Reflection;
namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
	}
	public class GameObject {
		public Transform transform;
		public GameObject () { transform = AddComponent<Transform>(); }
		public T AddComponent<T> () where T : Component, new() => new T { gameObject = this };
	}
	public class Component {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		/// <summary>
		/// Unity sends the message to every MonoBehaviour on the GameObject and only logs an error
		/// when none has the method. This stub calls it on this component alone and throws if the
		/// method is missing.
		/// </summary>
		public void SendMessage (string methodName) =>
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
	}
	public class MonoBehaviour : Component {}
	public class Transform : Component {
		Vector3 euler;
		// Reads back between 0 and 360, as in Unity.
		public Vector3 localEulerAngles {
			get => euler;
			set => euler = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z));
		}
		static float Wrap (float angle) => (angle % 360 + 360) % 360;
	}
	public class AudioClip {}
	public class AudioSource : Component {
		public AudioClip clip;
		public bool loop;
		public bool isPlaying { get; private set; }
		// No speaker here: playing writes the line "sound".
		public void Play () { isPlaying = true; Console.WriteLine("sound"); }
		public void Stop () => isPlaying = false;
	}
}
