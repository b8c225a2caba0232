/*
 * Checks which statics a pad or the keyboard fills each frame: after the intro only a player's own
 * pad counts, while during it the keyboard and any attached pad drive player one, and Start begins
 * the game or later toggles pause.
 */
using InControl;
using UnityEngine;
using Xunit;

// Each player's input, the intro's input, and pause
public class InputTests : GameTest
{
	[Fact]
	public void APlayersOwnPadFillsOnlyItsOwnStatics()
	{
		Join();
		InputDevice second = Join();
		Cutscene.started = true;

		second.RightBumper.SetValue(1);
		second.LeftStickX.SetValue(0.5f);
		// One frame shows a held control in the statics, and one more frame shows its release.
		Frames(1);
		Assert.True(Players.p2R1);
		Assert.Equal(0.5f, Players.p2LeftStickX);
		Assert.False(Players.p1R1);

		second.RightBumper.SetValue(0);
		Frames(1);
		Assert.False(Players.p2R1);
	}

	[Fact]
	public void DuringTheIntroTheKeyboardAndTheActivePadDrivePlayerOne()
	{
		InputDevice pad = Join();
		PlayerManager.p1SettingsBox = false;

		Input.SetButton("P1_X", true);
		Frames(1);
		Assert.True(Players.p1X);
		Input.SetButton("P1_X", false);
		Frames(1);
		Assert.False(Players.p1X);

		// This pad is attached but never joined, yet it still sets player one's X during the
		// intro.
		InputDevice other = new InputDevice("Generic Pad");
		InputManager.AttachDevice(other);
		other.Action1.SetValue(1);
		Frames(1);
		Assert.True(Players.p1X);
		// With a joined player the camera zooms on that player; with none, as in the next test, it
		// zooms on the cutscene survivor.
		Assert.Same(Player(1).transform, GameObject.Find("Cameras").GetComponent<CameraPan>().zoomtarget);

		Press(pad.Command);
		Assert.True(Cutscene.started);
	}

	[Fact]
	public void WithNoPadTheKeyboardDrivesTheIntroThroughTheSurvivor()
	{
		Input.SetButton("P1_X", true);
		Input.SetAxis("P1_Horizontal", 1);
		Frames(1);
		Assert.True(Players.p1X);
		Assert.Equal(1f, Players.p1LeftStickX);
		Assert.Same(GameObject.Find("CutsceneSurvivor").transform, GameObject.Find("Cameras").GetComponent<CameraPan>().zoomtarget);

		Input.SetButton("P1_Start", true);
		Frames(1);
		Assert.True(Cutscene.started);
	}

	[Fact]
	public void StartTogglesPauseAndNamesThePlayer()
	{
		InputDevice pad = Join();
		PlayerManager.p1SettingsBox = false;
		Cutscene.started = true;

		Press(pad.Command);
		Assert.True(PauseScreen.paused);
		Assert.Equal(1, PauseScreen.player);

		Press(pad.Command);
		Assert.False(PauseScreen.paused);
	}
}
