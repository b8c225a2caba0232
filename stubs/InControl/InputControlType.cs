// Replacement of the InControl input library, which no registry serves: written from its callers
// here, not from the library's own code.
namespace InControl
{
	// The buttons and axes of a pad
	public enum InputControlType
	{
		Action1,
		Action2,
		Action3,
		Action4,
		LeftBumper,
		RightBumper,
		LeftTrigger,
		RightTrigger,
		LeftStickButton,
		RightStickButton,
		Command,
		Select,
		TouchPadButton,
		LeftStickX,
		LeftStickY,
		RightStickX,
		RightStickY
	}
}
