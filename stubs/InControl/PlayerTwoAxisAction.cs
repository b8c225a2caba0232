// Replacement of the InControl input library, which no registry serves: written from its callers
// here, not from the library's own code.
namespace InControl
{
	// A stick action bound to two axes, or to the mouse's movement when they are null
	public class PlayerTwoAxisAction
	{
		readonly PlayerActionSet owner;
		readonly InputControlType? x;
		readonly InputControlType? y;

		internal PlayerTwoAxisAction(PlayerActionSet owner, InputControlType? x, InputControlType? y)
		{
			this.owner = owner;
			this.x = x;
			this.y = y;
		}

		public float X
		{
			get { return x == null ? owner.Mouse.x : owner.Read(x.Value, false); }
		}

		public float Y
		{
			get { return y == null ? owner.Mouse.y : owner.Read(y.Value, false); }
		}
	}
}
