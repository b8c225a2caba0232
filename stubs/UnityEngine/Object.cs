// Stand-in for the Unity engine, which can't be had here: only what the project calls, done plainly.
namespace UnityEngine
{
	// Base of everything in a scene. It reads as false when null or destroyed.
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static implicit operator bool(Object exists)
		{
			return exists is not null && !exists.destroyed;
		}

		// Takes effect at the end of the frame, calling OnDisable on the behaviours that go
		public static void Destroy(Object obj)
		{
			Engine.destroyQueue.Add(obj);
		}
	}
}
