// Stand-in for the Unity engine, which can't be had here: only what the project calls, done plainly.
namespace UnityEngine
{
	public static class Time
	{
		// The frame's time times timeScale, set by the frame
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}
}
