/*
 * Drives the settings box from a joined pad, each stick push held for one frame and released for
 * one, and checks the role index wrapping across 0 and 11, the skin statics wrapping across 0 and
 * 3, and what X and Circle leave behind.
 */
using InControl;
using UnityEngine;
using Xunit;

// Choosing a role and a skin in the settings box
public class CharacterSelectTests : GameTest
{
	static void Push(InputControl stick, float value)
	{
		stick.SetValue(value);
		Engine.Frame();
		stick.SetValue(0);
		Engine.Frame();
	}

	[Fact]
	public void TheStickStepsRoleAndSkinAndXAcceptsAFreeRole()
	{
		InputDevice pad = Join();
		Players player = Player(1);
		CharacterSelect box = player.cs;
		box.chosen = 11;
		Push(pad.LeftStickX, 1);
		Assert.Equal(0, box.chosen);
		Push(pad.LeftStickX, -1);
		Assert.Equal(11, box.chosen);
		Push(pad.LeftStickX, -1);
		Assert.Equal(10, box.chosen);

		Players.p1Skin = 3;
		Push(pad.LeftStickY, 1);
		Assert.Equal(0, Players.p1Skin);
		Push(pad.LeftStickY, -1);
		Assert.Equal(3, Players.p1Skin);

		// With mountainman set, X on role 10 ends on role 9 with gravedigger set and the box
		// closed.
		CharacterSelect.mountainman = true;
		Press(pad.Action1);

		Assert.Equal(9, box.chosen);
		Assert.True(CharacterSelect.gravedigger);
		Assert.False(PlayerManager.p1SettingsBox);
		// Choosing replaces the player object but keeps it bound to the same pad.
		Players rebuilt = Player(1);
		Assert.NotSame(player, rebuilt);
		Assert.Same(pad, rebuilt.Actions.Device);
	}

	[Fact]
	public void CircleClosesTheBoxWithoutChoosing()
	{
		InputDevice pad = Join();
		Players player = Player(1);

		Press(pad.Action2);

		Assert.False(PlayerManager.p1SettingsBox);
		Assert.False(CharacterSelect.sheriff);
		Assert.Same(player, Player(1));
	}

	[Fact]
	public void PlayerTwoChangesSkinMoreThanOnce()
	{
		Join();
		InputDevice pad = Join();
		Cutscene.started = true;
		Players.p2Skin = 1;

		Push(pad.LeftStickY, 1);
		Push(pad.LeftStickY, 1);

		Assert.Equal(3, Players.p2Skin);
	}
}
