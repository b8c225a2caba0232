// Replacement of the InControl input library, which no registry serves: written from its callers
// here, not from the library's own code.
namespace InControl
{
	// One button or axis of a device. The host sets its value; a frame sees the value set before it
	// and compares it with the last frame's.
	public class InputControl
	{
		float next;
		public float Value { get; private set; }
		public float LastValue { get; private set; }

		public bool IsPressed
		{
			get { return Value != 0; }
		}

		public bool WasPressed
		{
			get { return Value != 0 && LastValue == 0; }
		}

		public bool WasReleased
		{
			get { return Value == 0 && LastValue != 0; }
		}

		public void SetValue(float value)
		{
			next = value;
		}

		// Moves on to the next frame; true when the value changed
		internal bool Update()
		{
			LastValue = Value;
			Value = next;
			return Value != LastValue;
		}

		public static implicit operator float(InputControl control)
		{
			return control.Value;
		}
	}
}
