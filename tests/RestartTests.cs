/*
 * Holds the four face buttons and Start, and checks that the title scene loads and the altered
 * statics return to their starting values, but only when all five are on one pad.
 */
using InControl;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// X, Square, Circle, Triangle and Start held on one pad restart the game
public class RestartTests : GameTest
{
	/// <summary>
	/// The face buttons go on pad and Start on startPad, so passing two pads splits the five.
	/// </summary>
	static void HoldAll(InputDevice pad, InputDevice startPad)
	{
		pad.Action1.SetValue(1);
		pad.Action2.SetValue(1);
		pad.Action3.SetValue(1);
		pad.Action4.SetValue(1);
		startPad.Command.SetValue(1);
	}

	[Fact]
	public void AllFiveButtonsLoadTheTitleAndRestoreTheStatics()
	{
		InputDevice pad = Join();
		SceneManager.LoadScene(2);
		Frames(2);
		// Each of these is set away from the value the restart is expected to restore.
		Time.timeScale = 0;
		HerdSystem.time = 1;
		Home.health = 0;
		SaveOptions.music = 0;
		CharacterSelect.survivor = false;
		MapChooser.player1Dead = false;
		Cutscene.started = true;

		HoldAll(pad, pad);
		Frames(1);

		Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
		Assert.Equal(1, Time.timeScale);
		Assert.False(PauseScreen.paused);
		Assert.Equal(150f, HerdSystem.time);
		Assert.Equal(3, Home.health);
		Assert.Equal(3, SaveOptions.music);
		Assert.True(CharacterSelect.survivor);
		Assert.True(MapChooser.player1Dead);
		Assert.False(Cutscene.started);
	}

	[Fact]
	public void TheButtonsMustAllBeOnOnePad()
	{
		InputDevice pad = Join();
		InputDevice other = Join();
		SceneManager.LoadScene(2);
		Frames(2);

		HoldAll(pad, other);
		Frames(2);

		Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
	}
}
