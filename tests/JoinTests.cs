/*
 * Joins pads and checks how each controller number is chosen, from the pad's name, the platform
 * flag or a missing action set, then how the settings box is found and what removing a player
 * leaves.
 */
using InControl;
using UnityEngine;
using Xunit;

// Players join from their pads, are set up, and release their action set when they go
public class JoinTests : GameTest
{
	[Fact]
	public void APadJoinsWithXAndItsNameSortsTheController()
	{
		Join("PlayStation 4 Controller");

		Players first = Player(1);
		Assert.Equal(1, Players.p1Control);
		Assert.Same(GameObject.Find("Cameras/HUD CAM/HUD/Player1Settings").GetComponent<CharacterSelect>(), first.cs);
		Assert.True(PlayerManager.p1SettingsBox);

		// Set before player two joins, so the assert shows that joining clears it.
		Players.p2R1 = true;
		Join("Generic Pad");
		Assert.Equal(2, Players.p2Control);
		Assert.False(Players.p2R1);
	}

	[Fact]
	public void ThePlatformOrAMissingActionSetDecidesTheController()
	{
		Platform.PS4 = true;
		Join("Generic Pad");
		Assert.Equal(1, Players.p1Control);

		// A player object made by hand has no pad joined, and after a frame its controller number
		// falls from 2 to 0.
		GameObject keyboard = new GameObject("Player3");
		keyboard.AddComponent<Rigidbody>();
		keyboard.AddComponent<Players>();
		Players.p3Control = 2;
		Frames(1);
		Assert.Equal(0, Players.p3Control);
	}

	[Fact]
	public void ALostSettingsBoxIsFoundAgain()
	{
		Join();
		GameObject old = GameObject.Find("Cameras/HUD CAM/HUD/Player1Settings");
		GameObject box = new GameObject("Player1Settings");
		box.transform.parent = old.transform.parent;
		CharacterSelect found = box.AddComponent<CharacterSelect>();
		Object.Destroy(old);
		// Destroy takes effect at the end of a frame, so the second frame is the first without the
		// old box.
		Frames(2);

		Assert.Same(found, Player(1).cs);
	}

	[Fact]
	public void ARemovedPlayerReleasesItsActionSet()
	{
		InputDevice pad = Join();
		Players player = Player(1);
		PlayerActions actions = player.Actions;
		pad.Action3.SetValue(1);
		Frames(1);
		Assert.True(actions.Square.IsPressed);

		player.pm.RemovePlayer(player);
		Frames(1);

		Assert.False(actions.Square.IsPressed);
		Assert.Null(GameObject.Find("Player1"));
	}
}
