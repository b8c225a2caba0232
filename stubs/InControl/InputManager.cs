// Replacement of the InControl input library, which no registry serves: written from its callers
// here, not from the library's own code.
using System.Collections.Generic;
using UnityEngine;

namespace InControl
{
	// The attached devices, read once a frame by the engine
	public static class InputManager
	{
		static readonly List<InputDevice> devices = new List<InputDevice>();
		static Vector3 lastMouse;
		internal static Vector3 mouseDelta;

		// The device last used; null while none is attached
		public static InputDevice ActiveDevice { get; private set; }

		public static IReadOnlyList<InputDevice> Devices => devices;

		static InputManager()
		{
			lastMouse = Input.mousePosition;
			Engine.inputUpdate += Update;
		}

		public static void AttachDevice(InputDevice device)
		{
			devices.Add(device);
			if (ActiveDevice == null)
			{
				ActiveDevice = device;
			}
		}

		public static void DetachDevice(InputDevice device)
		{
			devices.Remove(device);
			if (ActiveDevice == device)
			{
				ActiveDevice = devices.Count > 0 ? devices[0] : null;
			}
		}

		static void Update()
		{
			foreach (InputDevice device in devices)
			{
				if (device.Update())
				{
					ActiveDevice = device;
				}
			}
			mouseDelta = Input.mousePosition - lastMouse;
			lastMouse = Input.mousePosition;
		}
	}
}
