// Stand-in for the Unity engine, which can't be had here: only what the project calls, done plainly.
namespace UnityEngine
{
	// A part of a GameObject
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}
}
