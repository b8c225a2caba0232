// Replacement of the InControl input library, which no registry serves: written from its callers
// here, not from the library's own code.
namespace InControl
{
	// A button action bound to one control
	public class PlayerAction
	{
		readonly PlayerActionSet owner;
		readonly InputControlType control;

		internal PlayerAction(PlayerActionSet owner, InputControlType control)
		{
			this.owner = owner;
			this.control = control;
		}

		public bool IsPressed
		{
			get { return owner.Read(control, false) != 0; }
		}

		public bool WasPressed
		{
			get { return IsPressed && owner.Read(control, true) == 0; }
		}

		public bool WasReleased
		{
			get { return !IsPressed && owner.Read(control, true) != 0; }
		}
	}
}
