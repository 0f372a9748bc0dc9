// Plain stand-in for the Unity engine: only what the scripts call, and Motor doing the engine's frames and scene loads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// This removes the GameObject at once, while Unity waits until the frame ends; a component
		/// matches nothing here, while Unity removes it.
		/// </summary>
		public static void Destroy(Object o) => Motor.escena.Remove(o as GameObject);
		/// <summary>
		/// Only the object passed is kept: a component here does not keep its GameObject through
		/// CargarEscena, while Unity keeps that GameObject.
		/// </summary>
		public static void DontDestroyOnLoad(Object o) => Motor.guardados.Add(o);
	}

	public class GameObject : Object
	{
		public string name;
		internal List<Component> componentes = new List<Component>();
		public GameObject(string name) { this.name = name; Motor.escena.Add(this); }
		public static GameObject Find(string name) => Motor.escena.Find(g => g.name == name);
		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			componentes.Add(c);
			c.Llamar("Awake");
			return c;
		}
		public T GetComponent<T>() => componentes.OfType<T>().FirstOrDefault();
	}

	public class Component : Object
	{
		public GameObject gameObject;
		internal bool iniciado;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public T[] GetComponents<T>() => gameObject.componentes.OfType<T>().ToArray();
		internal void Llamar(string metodo) => GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message) => Console.WriteLine(message);
	}

	public enum KeyCode { P }

	public static class Input
	{
		internal static bool ahora, antes;
		/// <summary>
		/// The key is ignored here, unlike Unity, which reports only the key asked for.
		/// </summary>
		public static bool GetKey(KeyCode key) => ahora;
		public static bool GetKeyUp(KeyCode key) => antes && !ahora;
	}

	public static class Mathf
	{
		public static float Floor(float f) => (float)Math.Floor(f);
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> valores = new Dictionary<string, int>();
		public static int GetInt(string key, int defaultValue) => valores.TryGetValue(key, out var v) ? v : defaultValue;
		public static void SetInt(string key, int value) => valores[key] = value;
	}

	public class AudioSource : Component
	{
		public bool isPlaying;
		public void Play() => isPlaying = true;
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 right => new Vector2(1, 0);
		public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
	}

	public enum ForceMode2D { Impulse }

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		// An impulse adds force / mass (1) to the velocity.
		public void AddForce(Vector2 force, ForceMode2D mode) { velocity.x += force.x; velocity.y += force.y; }
	}

	public static class Motor
	{
		internal static List<GameObject> escena = new List<GameObject>();
		internal static HashSet<Object> guardados = new HashSet<Object>();

		// One frame, P held or not: Start once before the first Update of each component.
		public static void Fotograma(bool p)
		{
			Input.antes = Input.ahora;
			Input.ahora = p;
			foreach (var g in escena)
				foreach (var c in g.componentes)
				{
					if (!c.iniciado) { c.iniciado = true; c.Llamar("Start"); }
					c.Llamar("Update");
				}
		}

		public static void CargarEscena() => escena.RemoveAll(g => !guardados.Contains(g));
	}
}

namespace UnityEngine.UI
{
	public class Button { public bool interactable = true; }
	public class Slider { public float value; }
	public class Text { public string text; }
}
