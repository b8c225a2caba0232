// Stand-in for the Unity engine, which can't be had here: the host's side of it. Frame runs one
// frame in Unity's order; Clear empties the scene, for tests.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();

		// Input libraries read their devices here, after the frame's input edges and before any script
		public static event Action inputUpdate;

		public static void Frame(float seconds = 1f / 60)
		{
			Input.NextFrame();
			inputUpdate?.Invoke();
			Time.deltaTime = seconds * Time.timeScale;
			List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
			foreach (GameObject obj in objects)
			{
				foreach (Component component in obj.components)
				{
					if (component is MonoBehaviour behaviour)
					{
						behaviours.Add(behaviour);
					}
				}
			}
			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (!behaviour.started && behaviour)
				{
					behaviour.started = true;
					behaviour.Call("Start");
				}
			}
			// FixedUpdate runs once a frame with deltaTime, unlike Unity, which runs it zero or
			// more times at fixedDeltaTime.
			Run(behaviours, "FixedUpdate");
			foreach (GameObject obj in objects.ToArray())
			{
				obj.GetComponent<Rigidbody>()?.Step(Time.deltaTime);
			}
			Run(behaviours, "Update");
			EndFrame();
		}

		static void Run(List<MonoBehaviour> behaviours, string method)
		{
			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (behaviour)
				{
					behaviour.Call(method);
				}
			}
		}

		static void EndFrame()
		{
			foreach (Object obj in destroyQueue.ToArray())
			{
				List<Component> going = obj is GameObject gone ? gone.components : new List<Component> { (Component)obj };
				foreach (Component component in going.ToArray())
				{
					if (component)
					{
						component.destroyed = true;
						(component as MonoBehaviour)?.Call("OnDisable");
						component.gameObject.components.Remove(component);
					}
				}
				obj.destroyed = true;
				objects.Remove(obj as GameObject);
			}
			destroyQueue.Clear();
			if (SceneManager.toLoad != null)
			{
				// Only the index changes here, while Unity's single-mode load also destroys the
				// old scene's objects.
				SceneManager.active = SceneManager.toLoad.Value;
				SceneManager.toLoad = null;
			}
		}

		public static void Clear()
		{
			objects.Clear();
			destroyQueue.Clear();
			SceneManager.active = 0;
			SceneManager.toLoad = null;
			Input.Clear();
			Time.timeScale = 1;
		}
	}
}
