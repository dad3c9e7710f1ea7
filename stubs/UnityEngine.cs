// Stand-in for the Unity engine.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Shallow-copies the components and resets the Transform; Unity clones fully and keeps the
		/// original's transform values.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			GameObject copy = new GameObject();
			foreach (Component component in ((GameObject)original).components)
				if (component is not Transform)
					copy.Keep((Component)component.MemberwiseClone());
			return copy;
		}

		/// <summary>
		/// Removes the object at once; Unity destroys it after the current frame's update.
		/// </summary>
		public static void Destroy(Object obj) { GameObject.scene.Remove((GameObject)obj); }
	}

	public class GameObject : Object
	{
		public static List<GameObject> scene = new();
		static HashSet<Component> started = new();
		public string tag;
		public Transform transform;
		internal List<Component> components = new();

		public GameObject()
		{
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new() { return (T)Keep(new T()); }

		internal Component Keep(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			component.Call("Awake");
			return component;
		}

		public T GetComponent<T>() where T : Component { return (T)components.Find(c => c is T); }

		public static GameObject FindGameObjectWithTag(string tag) { return scene.Find(o => o.tag == tag); }

		public static void Frame()
		{
			foreach (string name in new[] { "Start", "LateUpdate" })
				foreach (GameObject obj in scene.ToArray())
					foreach (Component component in obj.components)
						if (name == "LateUpdate" || started.Add(component))
							component.Call(name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		internal void Call(string name) { GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null); }
	}

	public class MonoBehaviour : Component { }

	public class Transform : Component
	{
		public Transform parent;
		public Vector3 position, localPosition, localScale;
	}

	public class Camera : Component
	{
		/// <summary>
		/// Ignores the camera's position and projection, and only shifts by half the screen size.
		/// </summary>
		public Vector3 WorldToScreenPoint(Vector3 p) { return new Vector3(p.x + Screen.width / 2, p.y + Screen.height / 2, p.z); }
	}

	public static class Screen
	{
		public static int width = 1920, height = 1080;
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public class SerializeField : System.Attribute { }
}
