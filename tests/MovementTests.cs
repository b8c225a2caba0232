/*
 * Drives player one with the stick, the mouse and the right stick and reads its Rigidbody, which
 * here has no gravity or drag, so a velocity that stays the same over frames means no force was
 * added.
 */
using InControl;
using UnityEngine;
using Xunit;

// Moving, turning and the gravity assist
public class MovementTests : GameTest
{
	[Fact]
	public void TheStickPushesAndTurnsUnlessTalkingOrFinished()
	{
		InputDevice pad = Join();
		PlayerManager.p1SettingsBox = false;
		Cutscene.started = true;
		Players player = Player(1);
		Rigidbody body = player.GetComponent<Rigidbody>();
		float startX = player.transform.position.x;

		pad.LeftStickX.SetValue(1);
		Frames(10);
		Assert.True(body.velocity.x > 0);
		Assert.True(player.transform.position.x > startX);
		float yaw = player.transform.eulerAngles.y;
		// A push toward +x leaves the player facing a yaw well inside 270 to 360 degrees.
		Assert.InRange(yaw, 270.1f, 359.9f);

		//A push added in the last frame still lands at the next physics step
		TutorialQuest.talking = true;
		Frames(1);
		Vector3 velocity = body.velocity;
		Frames(3);
		Assert.Equal(velocity, body.velocity);
		Assert.Equal(yaw, player.transform.eulerAngles.y, 3);

		TutorialQuest.talking = false;
		TheEnd.fin = true;
		Frames(3);
		Assert.Equal(velocity, body.velocity);
		Assert.Equal(yaw, player.transform.eulerAngles.y, 3);
	}

	[Fact]
	public void TheMouseAndTheRightStickTurnThePlayer()
	{
		InputDevice pad = Join();
		PlayerManager.p1SettingsBox = false;
		Cutscene.started = true;
		Transform player = Player(1).transform;

		// The cursor 100 pixels to the right of the player on screen turns it to yaw 270.
		Input.mousePosition = Camera.main.WorldToScreenPoint(player.position) + new Vector3(100, 0, 0);
		Frames(1);
		Assert.Equal(270f, player.eulerAngles.y, 1);

		pad.RightStickY.SetValue(1);
		// Given 120 frames, so the turn toward the stick need not finish at once.
		Frames(120);
		Assert.Equal(180f, player.eulerAngles.y, 1);
	}

	[Fact]
	public void APlayerHighAboveTheGroundIsPushedDown()
	{
		Join();
		Players player = Player(1);
		Rigidbody body = player.GetComponent<Rigidbody>();
		Frames(1);
		Assert.Equal(0f, body.velocity.y);

		Vector3 high = player.transform.position + new Vector3(0, 9, 0);
		player.transform.position = high;
		// The shelf gives the raycast, which meets only box colliders, a layer-8 box one unit
		// under the raised player.
		GameObject shelf = new GameObject("Shelf") { layer = 8 };
		shelf.transform.position = high - new Vector3(0, 1, 0);
		shelf.AddComponent<BoxCollider>();
		Frames(1);
		Assert.True(body.velocity.y < 0);

		player.body = true;
		float falling = body.velocity.y;
		Frames(1);
		Assert.Equal(falling, body.velocity.y);
	}
}
