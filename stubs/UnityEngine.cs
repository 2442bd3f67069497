// Stand-in for the Unity engine: only what the game's scripts call, so that they run under .NET.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class SerializeField : Attribute
	{
	}

	public class Object
	{
		bool m_Destroyed;

		public static implicit operator bool (Object o)
		{
			return o != null && !o.m_Destroyed;
		}

		public static void DestroyImmediate (Object o)
		{
			o.m_Destroyed = true;
		}

		public static void DontDestroyOnLoad (Object o)
		{
		}

		public static T FindObjectOfType<T> ()
		{
			return GameObject.m_All.Where (g => g.activeSelf).SelectMany (g => g.m_Components).OfType<T> ().FirstOrDefault ();
		}
	}

	public class GameObject : Object
	{
		internal static List<GameObject> m_All = new ();
		internal List<Component> m_Components = new ();
		public bool activeSelf { get; private set; } = true;

		public GameObject ()
		{
			m_All.Add (this);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T c = new T { gameObject = this };
			m_Components.Add (c);
			// Start is sent here at once, unlike Unity, which calls it just before the object's
			// first frame update.
			foreach (string message in new[] { "Awake", "OnEnable", "Start" })
				if (c)
					Send (c, message);
			return c;
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
			foreach (Component c in m_Components)
				Send (c, value ? "OnEnable" : "OnDisable");
		}

		static void Send (Component c, string message)
		{
			c.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (c, null);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T> ()
		{
			return gameObject.m_Components.OfType<T> ().FirstOrDefault ();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> m_Ints = new ();

		public static int GetInt (string key)
		{
			return m_Ints.GetValueOrDefault (key);
		}

		public static void SetInt (string key, int value)
		{
			m_Ints[key] = value;
			Console.WriteLine (key + " = " + value);
		}
	}
}

namespace UnityEngine.UI
{
	public class Button : MonoBehaviour
	{
		public ClickEvent onClick = new ();
	}

	public class ClickEvent
	{
		Action m_Listeners;

		public void AddListener (Action call)
		{
			m_Listeners += call;
		}

		public void Invoke ()
		{
			// With no listener added this throws NullReferenceException, unlike Unity, whose
			// UnityEvent.Invoke then does nothing.
			m_Listeners ();
		}
	}
}
