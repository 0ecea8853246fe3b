// A plain stand-in for the Unity engine, which can't be had here: only what the three scripts and the
// example call. The host (the example) sets Input and Time each frame and acts on Application after it.
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;
	}

	public class MonoBehaviour : Object {
		// Calls the script's own method of that name, private ones too.
		public void SendMessage (string methodName) {
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, null);
		}
	}

	public class Texture : Object {}

	public class Material : Object {}

	public class Renderer {
		public Material material;
	}

	public class GameObject : Object {
		public Renderer renderer = new Renderer ();
	}

	public class Transform : Object {
		public Vector3 eulerAngles;
		public void Rotate (float x, float y, float z) {
			eulerAngles = new Vector3 ((eulerAngles.x + x) % 360, (eulerAngles.y + y) % 360, (eulerAngles.z + z) % 360);
		}
	}

	public class GUITexture : Object {
		public Texture texture;
		public Rect pixelInset;
		public bool HitTest (Vector3 screenPosition) {
			return pixelInset.Contains (screenPosition);
		}
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) {
			this.x = x; this.y = y; this.width = width; this.height = height;
		}
		public bool Contains (Vector3 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) {
			this.x = x; this.y = y; this.z = z;
		}
	}

	public enum KeyCode { None, Escape }

	public static class Input {
		public static Vector3 mousePosition;
		// What went down in this frame, set by the host: -1 and None when nothing did.
		public static int buttonDown = -1;
		public static KeyCode keyDown;
		public static bool GetMouseButtonDown (int button) {
			return button == buttonDown;
		}
		public static bool GetKeyDown (KeyCode key) {
			return key == keyDown;
		}
	}

	public static class Time {
		public static float deltaTime;
	}

	// Records what was asked; the host loads the level or quits once the frame is over.
	public static class Application {
		public static string levelToLoad;
		public static bool quit;
		public static void LoadLevel (string name) {
			levelToLoad = name;
		}
		public static void Quit () {
			quit = true;
		}
	}

	public struct Ray {}

	public struct RaycastHit {}
}
