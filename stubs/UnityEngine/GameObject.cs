// Stand-in for the Unity engine, which can't be had here: only what the project calls, done plainly.
using System.Collections.Generic;

namespace UnityEngine
{
	// An object in the scene, holding its components
	public class GameObject : Object
	{
		public int layer;
		public Transform transform { get; }
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.name = name;
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
			{
				if (component is T found && component)
				{
					return found;
				}
			}
			return null;
		}

		// Finds a live object by name, or by a path "A/B/C" through its parents
		public static GameObject Find(string name)
		{
			string[] path = name.Split('/');
			foreach (GameObject obj in Engine.objects)
			{
				Transform step = obj.transform;
				int i = path.Length - 1;
				while (i >= 0 && step != null && step.gameObject.name == path[i])
				{
					step = step.parent;
					i--;
				}
				if (i < 0 && obj)
				{
					return obj;
				}
			}
			return null;
		}
	}
}
