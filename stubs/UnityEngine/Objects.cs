// Engine stand-in, not the engine: the scene's objects and components as the scripts use them.
// The host (example, tests) builds the scene with these and sends the engine's messages itself.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>
		/// Copies the object with its components; the copy is live in the scene.
		/// </summary>
		public static GameObject Instantiate(GameObject original)
		{
			GameObject copy = new GameObject(original.name);
			copy.tag = original.tag;
			copy.activeSelf = original.activeSelf;
			copy.components.Clear();
			foreach(Component component in original.components)
				copy.components.Add(component.CopyTo(copy));
			copy.transform = copy.GetComponent<Transform>();
			return copy;
		}

		public static implicit operator bool(Object o)
		{
			return !ReferenceEquals(o, null);
		}
	}

	public sealed class GameObject : Object
	{
		static List<GameObject> live = new List<GameObject>();

		internal List<Component> components = new List<Component>();

		public string tag = "Untagged";
		public bool activeSelf { get; internal set; }
		public Transform transform { get; internal set; }
		public GameObject gameObject { get { return this; } }

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = AddComponent<Transform>();
			live.Add(this);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			foreach(Component component in components)
				if(component is T found)
					return found;
			return default(T);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return live.Find(go => go.tag == tag);
		}

		/// <summary>
		/// Calls the named method, public or not, on each component that has it, with the value when
		/// the method takes one, as the engine's messages and NGUI's button messages do.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach(Component component in components.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if(method != null)
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new object[]{value});
			}
		}

		/// <summary>
		/// A new scene is loaded: the objects of the one before go.
		/// </summary>
		internal static void UnloadScene()
		{
			live.Clear();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Collider collider { get { return GetComponent<Collider>(); } }

		public override string name
		{
			get { return gameObject.name; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		internal Component CopyTo(GameObject owner)
		{
			Component copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform : Component
	{
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);
		public Vector3 localEulerAngles;
		public Transform parent;
	}
}
