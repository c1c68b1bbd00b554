// Stand-in for the Unity engine: only what the scripts and Play.cs call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public enum Color { red, green, blue, black }

public class Object {
	public string name;
	public float destroyAfter = float.PositiveInfinity;

	// 最も早い要求が残る
	public static void Destroy (Object obj, float t = 0f) => obj.destroyAfter = Math.Min (obj.destroyAfter, t);
}

public class GameObject : Object {
	static List<GameObject> all = new ();
	List<Component> components = new ();
	public string tag;

	public GameObject (string name) {
		this.name = name;
		all.Add (this);
	}

	public T AddComponent<T> () where T : Component, new () {
		T c = new T { gameObject = this };
		components.Add (c);
		return c;
	}

	public T GetComponent<T> () where T : Component => (T) components.Find (c => c is T);

	/// <summary>
	/// This stub calls only non-public methods, silently when none exists; Unity also calls public
	/// ones and reports a missing receiver.
	/// </summary>
	public void SendMessage (string method, params object[] args) {
		foreach (Component c in components)
			c.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (c, args);
	}

	public static GameObject FindGameObjectWithTag (string tag) => all.Find (g => g.tag == tag);
}

public class Component : Object { public GameObject gameObject; }
public class MonoBehaviour : Component { }
public class Renderer : Component { public Material material = new (); }
public class Material { public Color color; }
public class Collision2D { public GameObject gameObject; }

public class AudioSource : Component { public void Play () { Console.WriteLine ("♪"); } }

public static class Debug { public static void Log (object message) { Console.WriteLine (message); } }
