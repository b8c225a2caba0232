// Stand-in for the Unity engine, which can't be had here: only what the project calls, done plainly.
using System;
using System.Reflection;

namespace UnityEngine
{
	// A script. The frame calls its Start, Update, FixedUpdate and OnDisable by name, private or not.
	public class MonoBehaviour : Component
	{
		internal bool started;

		public static void print(object message)
		{
			Console.WriteLine(message);
		}

		// As Unity does, an exception in a script is logged and the frame goes on
		internal void Call(string method)
		{
			try
			{
				GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(this, null);
			}
			catch (TargetInvocationException e)
			{
				Console.Error.WriteLine(e.InnerException);
			}
		}
	}
}
