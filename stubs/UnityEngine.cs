// Stand-in for the Unity engine: what the scripts call and the host needs.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public bool destroyed, kept;
		public virtual string name { get; set; }
		/// <summary>
		/// Destroy here only sets a flag, unlike Unity, which removes the object.
		/// </summary>
		public static void Destroy(Object obj) => obj.destroyed = true;
		public static void DontDestroyOnLoad(Object obj) => obj.kept = true;
	}

	public class GameObject : Object
	{
		List<Component> components = new List<Component>();
		public Transform transform;
		public string tag;
		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
		}
		public Animation animation => (Animation) GetComponent(typeof(Animation));
		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
		/// <summary>
		/// Unlike Unity, adding a component here never calls its Awake.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T { gameObject = this };
			components.Add(c);
			return c;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public override string name => gameObject.name;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public Component GetComponent(Type type) => gameObject.GetComponent(type);
	}

	public class Transform : Component
	{
		public Transform parent;
		public Transform root => parent == null ? this : parent.root;
	}

	public class MonoBehaviour : Component { }

	public class Collider : Component { }

	public class TextMesh : Component
	{
		public string text;
	}

	public class Animation : Component
	{
		public List<string> clips = new List<string>();
		public void Play(string clip)
		{
			clips.Clear();
			clips.Add(clip);
		}
		public void PlayQueued(string clip) => clips.Add(clip);
	}

	public static class Screen
	{
		public static int width, height;
	}

	public static class Random
	{
		public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
	}

	public class AndroidJavaObject
	{
		protected Type type;
		public T GetStatic<T>(string field) => (T) type.GetField(field).GetValue(null);
		public void CallStatic(string method, object[] args) => type.GetMethod(method).Invoke(null, args);
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		/// <summary>
		/// This looks up a .NET type by name, not a Java class as on Android.
		/// </summary>
		public AndroidJavaClass(string className) => type = Type.GetType(className);
	}
}
