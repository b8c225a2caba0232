// Replacement of the InControl input library, which no registry serves: written from its callers
// here, not from the library's own code.
using System;
using System.Collections.Generic;

namespace InControl
{
	// A pad, with one control for each InputControlType
	public class InputDevice
	{
		readonly Dictionary<InputControlType, InputControl> controls = new Dictionary<InputControlType, InputControl>();

		public string Name { get; }

		public InputDevice(string name)
		{
			Name = name;
			foreach (InputControlType type in Enum.GetValues<InputControlType>())
			{
				controls[type] = new InputControl();
			}
		}

		public InputControl GetControl(InputControlType type)
		{
			return controls[type];
		}

		public InputControl Action1 => GetControl(InputControlType.Action1);
		public InputControl Action2 => GetControl(InputControlType.Action2);
		public InputControl Action3 => GetControl(InputControlType.Action3);
		public InputControl Action4 => GetControl(InputControlType.Action4);
		public InputControl LeftBumper => GetControl(InputControlType.LeftBumper);
		public InputControl RightBumper => GetControl(InputControlType.RightBumper);
		public InputControl LeftTrigger => GetControl(InputControlType.LeftTrigger);
		public InputControl RightTrigger => GetControl(InputControlType.RightTrigger);
		public InputControl LeftStickButton => GetControl(InputControlType.LeftStickButton);
		public InputControl RightStickButton => GetControl(InputControlType.RightStickButton);
		public InputControl Command => GetControl(InputControlType.Command);
		public InputControl LeftStickX => GetControl(InputControlType.LeftStickX);
		public InputControl LeftStickY => GetControl(InputControlType.LeftStickY);
		public InputControl RightStickX => GetControl(InputControlType.RightStickX);
		public InputControl RightStickY => GetControl(InputControlType.RightStickY);

		// Moves every control on to the next frame; true when any changed
		internal bool Update()
		{
			bool changed = false;
			foreach (InputControl control in controls.Values)
			{
				changed |= control.Update();
			}
			return changed;
		}
	}
}
