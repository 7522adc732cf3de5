// A plain stand-in for the Unity engine: only the members that the two scripts use.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public struct Vector3 {
		public float x, y, z;
		public static Vector3 operator * (float d, Vector3 a) => new Vector3 { x = d * a.x, y = d * a.y, z = d * a.z };
	}

	// No rotation: up and right stay fixed
	public class Transform {
		public Vector3 position;
		public Vector3 up => new Vector3 { y = 1 };
		public Vector3 right => new Vector3 { x = 1 };
		public void Translate (Vector3 v) {
			position.x += v.x;
			position.y += v.y;
			position.z += v.z;
		}
	}

	public class GameObject {
		public Transform transform = new Transform ();
		public string tag = "Untagged";
	}

	public class MonoBehaviour {
		public GameObject gameObject = new GameObject ();
		public Transform transform => gameObject.transform;
	}

	public class Collision2D {
		public GameObject gameObject;
	}

	public enum KeyCode { D, RightArrow }

	public static class Input {
		// Names of the keys held this frame, set by the start
		public static HashSet<string> held = new ();
		public static bool GetKey (KeyCode key) => held.Contains (key.ToString ());
	}

	public static class Debug {
		public static void Log (object message) => Console.WriteLine (message);
	}
}
