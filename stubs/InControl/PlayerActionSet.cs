// Replacement of the InControl input library, which no registry serves: written from its callers
// here, not from the library's own code.
using System;
using UnityEngine;

namespace InControl
{
	// One player's actions, read from Device, or from every attached device while Device is null.
	// The mouse is read whatever the device. Once destroyed, its actions read nothing.
	public abstract class PlayerActionSet
	{
		bool destroyed;

		public InputDevice Device { get; set; }

		protected PlayerAction CreatePlayerAction(InputControlType control)
		{
			return new PlayerAction(this, control);
		}

		protected PlayerTwoAxisAction CreateTwoAxisPlayerAction(InputControlType x, InputControlType y)
		{
			return new PlayerTwoAxisAction(this, x, y);
		}

		// Follows the mouse's movement between frames
		protected PlayerTwoAxisAction CreateMouseAction()
		{
			return new PlayerTwoAxisAction(this, null, null);
		}

		public void Destroy()
		{
			destroyed = true;
		}

		// The value of one control that is furthest from rest, this frame or the last
		internal float Read(InputControlType type, bool last)
		{
			float value = 0;
			foreach (InputDevice device in InputManager.Devices)
			{
				InputControl control = device.GetControl(type);
				float read = last ? control.LastValue : control.Value;
				if (!destroyed && (Device == null || Device == device) && Math.Abs(read) > Math.Abs(value))
				{
					value = read;
				}
			}
			return value;
		}

		internal Vector3 Mouse
		{
			get { return destroyed ? Vector3.zero : InputManager.mouseDelta; }
		}
	}
}
