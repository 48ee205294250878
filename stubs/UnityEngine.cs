// Stand-in for the Unity engine (namespace UnityEngine). It is not the engine: it holds only the
// members that the scripts, the example and the tests call, and keeps the live objects, the saved
// preferences and the loaded scene's name in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>Puts a copy named "NAME(Clone)" among the live objects.</summary>
		public static Object Instantiate(Object original)
		{
			return new GameObject(original.name + "(Clone)");
		}

		/// <summary>Takes a GameObject and all its children out of the live objects.</summary>
		public static void Destroy(Object obj)
		{
			Transform transform = ((GameObject)obj).transform;
			GameObject.live.RemoveAll(g => {
				for (Transform t = g.transform; t != null; t = t.parent)
				{
					if (t == transform) return true;
				}
				return false;
			});
		}

		/// <summary>The live GameObjects and their components of type T.</summary>
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return GameObject.live.SelectMany(g => g.components.Prepend<Object>(g)).OfType<T>().ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform : Component
	{
		public Transform parent;

		public Transform root { get { return parent == null ? this : parent.root; } }
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> live = new List<GameObject>();

		internal readonly List<Component> components = new List<Component>();

		public string tag;

		public bool activeSelf { get; private set; } = true;

		public Transform transform { get; }

		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool isLive)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			if (isLive) live.Add(this);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// Calls the method of that name, taking no arguments, on every component of this object, as
		/// the engine does for Awake and Start and NGUI does for button presses.
		/// </summary>
		public void SendMessage(string methodName)
		{
			bool received = false;
			foreach (Component component in components.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(methodName,
					BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				if (method == null) continue;
				received = true;
				method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
			if (!received) Debug.Log(methodName + " has no receiver");
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return live.FirstOrDefault(g => g.tag == tag);
		}
	}

	public static class Resources
	{
		/// <summary>Menus are prefabs, which are not written: a blank object named by the path.</summary>
		public static Object Load(string path)
		{
			return new GameObject(path.Substring(path.LastIndexOf('/') + 1), false);
		}
	}

	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		private static T Get<T>(string key, T defaultValue)
		{
			return values.TryGetValue(key, out object value) && value is T saved ? saved : defaultValue;
		}

		public static float GetFloat(string key, float defaultValue) { return Get(key, defaultValue); }

		public static void SetFloat(string key, float value) { values[key] = value; }

		public static int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }

		public static void SetInt(string key, int value) { values[key] = value; }

		public static void DeleteAll() { values.Clear(); }
	}

	public static class Mathf
	{
		public static int Abs(int value) { return Math.Abs(value); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Application
	{
		public static string loadedLevelName { get; private set; } = "";

		public static void LoadLevel(string name) { loadedLevelName = name; }
	}

	public class Random
	{
	}
}

namespace UnityEngine.UI
{
}
