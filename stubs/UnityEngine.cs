// A plain stand-in for the Unity engine: the members the scripts, the example and the tests call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject;
	}

	public class GameObject
	{
		private static readonly List<GameObject> all = new List<GameObject>();
		private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
		public string name;
		public bool activeSelf = true;

		public GameObject(string name)
		{
			this.name = name;
			all.Add(this);
		}

		// Only active objects are found; the newest where several match.
		public static GameObject Find(string name)
		{
			return all.LastOrDefault(o => o.activeSelf && o.name == name);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		// Calls methodName, private ones too, on each component that has it.
		public void SendMessage(string methodName)
		{
			foreach(MonoBehaviour component in components)
			{
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
			}
		}
	}

	public static class Application
	{
		public static string persistentDataPath = AppContext.BaseDirectory;
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text;
	}
}
