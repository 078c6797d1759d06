// A plain stand-in for the Unity engine, which is not rebuilt here: only the members that the scripts in
// src/ call, and the host's part (objects, messages, frames, time and scenes) that Unity plays for them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static void Destroy(Object obj) => (obj as GameObject)?.End();

		public static void DontDestroyOnLoad(Object target)
		{
			if (target is GameObject gameObject) gameObject.kept = true;
		}

		// As in Unity, only what is active, and behaviours that have woken.
		public static T[] FindObjectsOfType<T>() where T : Object =>
			Engine.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<T>())
				.Where(c => !(c is MonoBehaviour behaviour) || behaviour.awoken).ToArray();
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool kept, destroyed;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool activeInHierarchy => !destroyed && activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

		// Calls the method of that name, private ones included, on every behaviour of an active object.
		public void SendMessage(string methodName, object value = null)
		{
			Engine.Wake();
			if (!activeInHierarchy) return;
			var received = false;
			foreach (var behaviour in components.OfType<MonoBehaviour>().ToList())
				received |= behaviour.Call(methodName, value);
			if (!received) Debug.Log($"SendMessage {methodName} has no receiver on {name}");
		}

		internal void End()
		{
			destroyed = true;
			Engine.objects.Remove(this);
			foreach (var child in transform.children.ToList()) child.gameObject.End();
			transform.parent?.children.Remove(transform);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public string tag => gameObject.tag;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 position;
		public Transform parent { get; private set; }
		public int childCount => children.Count;

		public Transform GetChild(int index) => children[index];

		public void SetParent(Transform parent)
		{
			this.parent?.children.Remove(this);
			this.parent = parent;
			parent?.children.Add(this);
		}

		// No rotation or scale here: a local point is only moved by this position.
		public Vector3 TransformPoint(float x, float y, float z) => position + new Vector3(x, y, z);
	}

	public class MonoBehaviour : Component
	{
		internal bool awoken, started;

		public void Invoke(string methodName, float time) => Engine.invokes.Add((this, methodName, Engine.time + time));

		public void CancelInvoke(string methodName) => Engine.invokes.RemoveAll(i => i.behaviour == this && i.method == methodName);

		internal bool Call(string methodName, object value = null)
		{
			var method = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			method?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
			return method != null;
		}
	}

	public class Collider2D : Component { }
	public class BoxCollider2D : Collider2D { }
	public class PolygonCollider2D : Collider2D { }
	public class Animation : Component { }
	public class Font : Object { }

	// Nothing animates here: the triggers are kept and written to the console.
	public class Animator : Component
	{
		public readonly List<string> triggers = new List<string>();

		public void SetTrigger(string name)
		{
			triggers.Add(name);
			Debug.Log($"Animator {this.name}: {name}");
		}
	}

	public class Camera : Component
	{
		public static Camera main => Engine.objects.Where(o => o.tag == "MainCamera" && o.activeInHierarchy).Select(o => o.GetComponent<Camera>()).FirstOrDefault();

		// One world unit a pixel, with the point's z as the depth in front of the camera.
		public Vector3 ScreenToWorldPoint(Vector3 position) => transform.position + position;
	}

	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
	}

	public static class Input
	{
		// Set by the host, as the pointer would.
		public static Vector3 mousePosition;
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();
		public static float value => (float)random.NextDouble();
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	// Nothing opens here: the link is kept and written to the console.
	public static class Application
	{
		public static string openedURL;

		public static void OpenURL(string url)
		{
			openedURL = url;
			Debug.Log("OpenURL " + url);
		}
	}

	public class PropertyAttribute : Attribute { }
	public class ExecuteInEditMode : Attribute { }
	public class DisallowMultipleComponent : Attribute { }
	public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
	public class TooltipAttribute : PropertyAttribute { public TooltipAttribute(string tooltip) { } }

	/// <summary>Stand-in only: the engine's loop, run by the host that builds the scene and passes the player's actions.</summary>
	public static class Engine
	{
		// A power of two, so that whole and half seconds fall on a frame exactly.
		const double frameTime = 1.0 / 64;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<(MonoBehaviour behaviour, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
		internal static double time;

		/// <summary>Runs frames over that many simulated seconds, one frame at least.</summary>
		public static void Run(float seconds)
		{
			var end = time + seconds;
			do
			{
				time += frameTime;
				Wake();
				foreach (var behaviour in Active())
					if (behaviour.started && behaviour.gameObject.activeInHierarchy) behaviour.Call("Update");
				for (var next = Due(); next.behaviour != null; next = Due())
				{
					invokes.Remove(next);
					if (!next.behaviour.gameObject.destroyed) next.behaviour.Call(next.method);
				}
			}
			while (time < end);
		}

		/// <summary>Ends every object and makes a fresh world.</summary>
		public static void Reset()
		{
			foreach (var o in objects.ToList()) o.End();
			invokes.Clear();
			time = 0;
			Input.mousePosition = default;
			SceneManagement.SceneManager.active = "";
		}

		// Awake, then Start, for each behaviour that has become active in the hierarchy since the last call.
		internal static void Wake()
		{
			for (var woke = true; woke;)
			{
				woke = false;
				foreach (var behaviour in Active())
					if (!behaviour.awoken && behaviour.gameObject.activeInHierarchy) { behaviour.awoken = woke = true; behaviour.Call("Awake"); }
				foreach (var behaviour in Active())
					if (behaviour.awoken && !behaviour.started && behaviour.gameObject.activeInHierarchy) { behaviour.started = woke = true; behaviour.Call("Start"); }
			}
		}

		static List<MonoBehaviour> Active() => objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

		static (MonoBehaviour behaviour, string method, double due) Due() => invokes.Where(i => i.due <= time).OrderBy(i => i.due).FirstOrDefault();
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
		public Font font;
	}
}

namespace UnityEngine.SceneManagement
{
	public record struct Scene(string name);

	public static class SceneManager
	{
		internal static string active = "";

		public static Scene GetActiveScene() => new Scene(active);

		// No scene content is loaded here: the scenes are not part of this project.
		public static void LoadScene(string sceneName)
		{
			foreach (var o in Engine.objects.Where(o => o.transform.parent == null && !o.kept).ToList()) o.End();
			active = sceneName;
			Debug.Log("LoadScene " + sceneName);
		}
	}
}
