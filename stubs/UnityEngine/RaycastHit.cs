// Stand-in for the Unity engine, which can't be had here: only what the project calls, done plainly.
namespace UnityEngine
{
	public struct RaycastHit
	{
		public float distance;
	}
}
