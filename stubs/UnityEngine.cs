// Stand-in for the Unity engine: only what this project calls; nothing is drawn.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		public static List<Component> scene = new List<Component>();
		/// <summary>
		/// Removes immediately and only by GameObject; Unity defers removal, and also destroys a
		/// lone Component.
		/// </summary>
		public static void Destroy(Object obj){
			scene.RemoveAll(c => c.gameObject == obj);
		}
		public static T[] FindObjectsOfType<T>(){
			return scene.OfType<T>().ToArray();
		}
	}

	public class GameObject : Object {
		public Transform transform = new Transform();
		public T AddComponent<T>() where T : Component, new(){
			T component = new T();
			component.gameObject = this;
			scene.Add(component);
			return component;
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>(){
			return scene.Where(c => c.gameObject == gameObject).OfType<T>().FirstOrDefault();
		}
		/// <summary>
		/// Reaches only this component, unlike Unity, which reaches every MonoBehaviour.
		/// </summary>
		public void SendMessage(string method){
			GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class MonoBehaviour : Component {}

	public class Transform {
		public System.Numerics.Vector3 position;
	}

	public class Sprite : Object {}

	public class SpriteRenderer : Component {
		public Sprite sprite;
	}

	public class Animation : Component {
		public void Play(string animation){}
	}
}
