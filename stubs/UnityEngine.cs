// Stands in for the Unity engine, which can't run here: only what the menus and the example call.
// Nothing is drawn; GUI.Button answers the tap that the example sets.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;
	}
	public class GUIStyle {}
	public class Texture {}
	public class Texture2D : Texture {}

	public class GameObject {
		static List<GameObject> all = new();
		List<MonoBehaviour> components = new();
		public string name;
		public bool activeSelf = true;
		public GameObject (string name) { this.name = name; all.Add(this); }
		public void SetActive (bool value) { activeSelf = value; }
		// As in Unity, an inactive object is not found.
		public static GameObject Find (string name) => all.Find(o => o.activeSelf && o.name == name);
		public MonoBehaviour GetComponent (string type) => components.Find(c => c.GetType().Name == type);
		public T AddComponent<T> () where T : MonoBehaviour, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		// Calls the method, private ones too, on each component.
		public void SendMessage (string methodName) {
			foreach (MonoBehaviour c in components)
				c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
		}
	}

	public record struct Vector2 (float x, float y);
	public record struct Vector3 (float x, float y, float z);
	public record struct Rect (float x, float y, float width, float height);
	public struct Quaternion { public static Quaternion identity; }
	// Keeps the translation and the scale; the menus rotate nothing.
	public record struct Matrix4x4 (Vector3 translation, Vector3 scale) {
		public static Matrix4x4 TRS (Vector3 position, Quaternion rotation, Vector3 scale) => new Matrix4x4(position, scale);
	}

	public static class Screen {
		public static int width = 800, height = 480;
	}
	public static class Time {
		public static float timeScale = 1;
	}
	public static class Application {
		public static int loadedLevel;
		public static string openedURL; // no store app opens here
		public static void LoadLevel (int index) { loadedLevel = index; }
		public static void OpenURL (string url) { openedURL = url; }
	}

	public static class GUI {
		public static Matrix4x4 matrix;
		public static int depth;
		public static Vector2 tap; // in screen pixels from the top left, set each frame
		public static void DrawTexture (Rect position, Texture image) {}
		public static void Label (Rect position, string text, GUIStyle style) {}
		// True when the tap, mapped back through matrix onto the canvas, lies inside position.
		public static bool Button (Rect position, string text, GUIStyle style) {
			float x = (tap.x - matrix.translation.x) / matrix.scale.x, y = (tap.y - matrix.translation.y) / matrix.scale.y;
			return x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
		}
	}
}
