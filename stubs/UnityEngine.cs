// Stand-in for the Unity engine: objects and components, nothing drawn, no frame loop.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class ExecuteInEditMode : Attribute { }

	public class Object { public string name; }

	public static class Application { public static bool isPlaying = true; }

	public static class Debug
	{
		public static void LogError(object message) { Console.WriteLine(message); }
		public static void LogWarning(object message, Object context) { Console.WriteLine(message); }
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

		public T GetComponentInChildren<T>() where T : Component
		{
			T found = GetComponent<T>();
			foreach (Transform child in transform.children)
				found = found ?? child.GetComponentInChildren<T>();
			return found;
		}
	}

	public class MonoBehaviour : Component { }
	public class ParticleSystem : Component { }

	public class Renderer : Component { public string sortingLayerName; public int sortingOrder; }

	public class Transform : Component
	{
		public List<Transform> children = new List<Transform>();
		/// <summary>
		/// Appends to the new parent's list only; Unity also removes the object from its old
		/// parent.
		/// </summary>
		public void SetParent(Transform parent) { parent.children.Add(this); }
		public Transform FindChild(string name) { return children.Find(child => child.name == name); }
	}

	public class GameObject : Object
	{
		List<Component> components = new List<Component>();
		public Transform transform;
		public bool activeSelf = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { name = name, gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component { return (T)components.Find(component => component is T); }
		public void SetActive(bool value) { activeSelf = value; }

		/// <summary>
		/// Missing methods are skipped silently; Unity by default logs an error when nothing
		/// receives the message.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (Component component in components.ToArray())
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
}
