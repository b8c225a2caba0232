// Stand-in for the Unity engine, which can't be had here: only what the project calls, done plainly.
// The host holds and releases named virtual buttons and sets axes and the mouse; a press or release
// shows as an edge in the frame after it.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		static readonly HashSet<string> held = new HashSet<string>();
		static HashSet<string> now = new HashSet<string>();
		static HashSet<string> last = new HashSet<string>();
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		public static Vector3 mousePosition { get; set; }

		public static bool GetButtonDown(string buttonName)
		{
			return now.Contains(buttonName) && !last.Contains(buttonName);
		}

		public static bool GetButtonUp(string buttonName)
		{
			return !now.Contains(buttonName) && last.Contains(buttonName);
		}

		public static float GetAxis(string axisName)
		{
			return axes.TryGetValue(axisName, out float value) ? value : 0;
		}

		public static void SetButton(string buttonName, bool down)
		{
			if (down)
			{
				held.Add(buttonName);
			}
			else
			{
				held.Remove(buttonName);
			}
		}

		public static void SetAxis(string axisName, float value)
		{
			axes[axisName] = value;
		}

		internal static void NextFrame()
		{
			last = now;
			now = new HashSet<string>(held);
		}

		internal static void Clear()
		{
			held.Clear();
			now.Clear();
			last.Clear();
			axes.Clear();
			mousePosition = Vector3.zero;
		}
	}
}
