/*
 * Names each pad control once for one player, so game code reads Actions.X rather than a raw
 * control type; PlayerManager.CreatePlayer builds one set per joining player and then pins it to
 * that player's device.
 */
using InControl;

//One player's buttons and sticks, bound as Players.CutButtons maps the pad
public class PlayerActions : PlayerActionSet
{
	public PlayerAction X;
	public PlayerAction Circle;
	public PlayerAction Square;
	public PlayerAction Triangle;
	public PlayerAction Start;
	public PlayerAction R1;
	public PlayerAction R2;
	public PlayerAction L1;
	public PlayerAction L2;
	public PlayerAction L3;
	public PlayerAction R3;
	public PlayerAction Select;
	public PlayerAction Pad;
	public PlayerTwoAxisAction Rotate; //Left stick
	public PlayerTwoAxisAction RotateRight; //Right stick
	public PlayerTwoAxisAction MouseMove;

	/// <summary>
	/// Until Device is set, each action reads the value furthest from rest across every attached
	/// pad.
	/// </summary>
	public PlayerActions()
	{
		// The four face controls Action1 to Action4 become X, Circle, Square and Triangle, in that
		// order.
		X = CreatePlayerAction(InputControlType.Action1);
		Circle = CreatePlayerAction(InputControlType.Action2);
		Square = CreatePlayerAction(InputControlType.Action3);
		Triangle = CreatePlayerAction(InputControlType.Action4);
		Start = CreatePlayerAction(InputControlType.Command);
		R1 = CreatePlayerAction(InputControlType.RightBumper);
		R2 = CreatePlayerAction(InputControlType.RightTrigger);
		L1 = CreatePlayerAction(InputControlType.LeftBumper);
		L2 = CreatePlayerAction(InputControlType.LeftTrigger);
		L3 = CreatePlayerAction(InputControlType.LeftStickButton);
		R3 = CreatePlayerAction(InputControlType.RightStickButton);
		Select = CreatePlayerAction(InputControlType.Select);
		Pad = CreatePlayerAction(InputControlType.TouchPadButton);
		Rotate = CreateTwoAxisPlayerAction(InputControlType.LeftStickX, InputControlType.LeftStickY);
		RotateRight = CreateTwoAxisPlayerAction(InputControlType.RightStickX, InputControlType.RightStickY);
		// Takes no axes, so X and Y give the mouse's movement since the last frame rather than a
		// stick.
		MouseMove = CreateMouseAction();
	}
}
