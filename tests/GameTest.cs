using System.Linq;
using System.Reflection;
using InControl;
using UnityEngine;
using Xunit;

// The game keeps its state in statics: tests run one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts on the example host's scene, at scene 0, with the statics as the game's own Reset leaves them
public abstract class GameTest
{
	protected GameTest()
	{
		typeof(Players).GetMethod("Reset", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new Players(), null);
		Players.currentscene = 0;
		TutorialQuest.talking = false;
		Platform.PS4 = false;
		Engine.Clear();
		foreach (InputDevice device in InputManager.Devices.ToArray())
		{
			InputManager.DetachDevice(device);
		}
		Host.BuildScene();
	}

	// Attaches a pad and joins it with X
	protected static InputDevice Join(string name = "Generic Pad")
	{
		InputDevice pad = new InputDevice(name);
		InputManager.AttachDevice(pad);
		Press(pad.Action1);
		return pad;
	}

	// Holds the control for a frame, then lets go for a frame
	protected static void Press(InputControl control)
	{
		control.SetValue(1);
		Engine.Frame();
		control.SetValue(0);
		Engine.Frame();
	}

	protected static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
		{
			Engine.Frame();
		}
	}

	protected static Players Player(int number)
	{
		return GameObject.Find("Player" + number).GetComponent<Players>();
	}
}
