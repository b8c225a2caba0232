/*
 * Loads scenes through SceneManager and checks where player one is put and which scene number the
 * game records.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// On a scene change every player is put at that scene's entrance
public class PlacementTests : GameTest
{
	/// <summary>
	/// LoadScene acts at the end of the first frame, and the second frame lets the game place the
	/// players.
	/// </summary>
	static void Load(int scene)
	{
		SceneManager.LoadScene(scene);
		Engine.Frame();
		Engine.Frame();
	}

	[Fact]
	public void PlayersArePlacedAtEntrancesAndReturnWhereTheyLeftTheMap()
	{
		Join();
		Transform player = Player(1).transform;
		Vector3 start = Players.worldPos1;

		Load(2);
		Assert.Equal(start, player.position);
		Assert.Equal(2, Players.currentscene);

		Load(3);
		Assert.Equal(new Vector3(-2.5f, 1f, -6.5f), player.position);
		Assert.Equal(180f, player.eulerAngles.y, 3);
		Assert.Equal(3, Players.currentscene);

		Load(2);
		Assert.Equal(new Vector3(1.5f, 1f, 45f), player.position);
		Assert.Equal(0f, player.eulerAngles.y, 3);
	}

	[Fact]
	public void ALivingSlotThatIsNotPlacedHoldsTheGroup()
	{
		Join();
		MapChooser.player2Dead = false;

		// Only player one is joined while player two is marked alive, and the test expects the
		// recorded scene to stay 0.
		Load(6);

		Assert.Equal(new Vector3(-2.5f, 1f, -6.5f), Player(1).transform.position);
		Assert.Equal(0, Players.currentscene);
	}
}
