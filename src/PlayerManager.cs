using System;
using UnityEngine;
using InControl;

//Joins players from their pads, rebuilds them, and moves them every frame
public class PlayerManager : MonoBehaviour
{
	public static int players;
	public static int chosenOne;
	public static int nextHand;
	public static int playerOne;
	public static int playerTwo;
	public static int playerThree;
	public static int playerFour;
	public static int spawnPoint;
	public static int currentOne;
	public static int currentTwo;
	public static int currentThree;
	public static int currentFour;
	public static bool p1SettingsBox;
	public static bool p2SettingsBox;
	public static bool p3SettingsBox;
	public static bool p4SettingsBox;
	public static bool p1Build;
	public static bool p2Build;
	public static bool p3Build;
	public static bool p4Build;
	public static bool p1Stats;
	public static bool p2Stats;
	public static bool p3Stats;
	public static bool p4Stats;
	public static bool reset;
	public static int playersactive;

	public float moveSpeed = 10f;
	public float rotateSpeed = 5f;
	//The players made here; slot 0 holds player 1
	Players[] made = new Players[4];

	// Update is called once per frame
	void Update()
	{
		//A pad that no player uses joins with X while fewer than four play
		InputDevice device = InputManager.ActiveDevice;
		if (device != null && device.Action1.WasPressed && !Array.Exists(made, p => p && p.Actions.Device == device) && Array.IndexOf(made, null) >= 0)
		{
			int number = Array.IndexOf(made, null) + 1;
			CreatePlayer(device);
			//Opens character select screen above the players head for joining in
			if (number == 1)
			{
				p1SettingsBox = true;
			}
			else if (number == 2)
			{
				p2SettingsBox = true;
			}
			else if (number == 3)
			{
				p3SettingsBox = true;
			}
			else
			{
				p4SettingsBox = true;
			}
		}

		for (int i = 0; i < made.Length; i++)
		{
			if (made[i])
			{
				made[i].Move(i + 1, moveSpeed, rotateSpeed);
			}
		}
	}

	//Makes the player with the lowest free number on the device, at its starting world position
	public Players CreatePlayer(InputDevice inputDevice)
	{
		int number = Array.IndexOf(made, null) + 1;
		GameObject player = new GameObject("Player" + number);
		player.AddComponent<Rigidbody>();
		Players script = player.AddComponent<Players>();
		script.Actions = new PlayerActions();
		script.Actions.Device = inputDevice;
		script.pm = this;
		made[number - 1] = script;

		if (number == 1)
		{
			player.transform.position = Players.worldPos1;
			MapChooser.player1Dead = false;
		}
		else if (number == 2)
		{
			player.transform.position = Players.worldPos2;
			MapChooser.player2Dead = false;
		}
		else if (number == 3)
		{
			player.transform.position = Players.worldPos3;
			MapChooser.player3Dead = false;
		}
		else
		{
			player.transform.position = Players.worldPos4;
			MapChooser.player4Dead = false;
		}
		player.transform.eulerAngles = Players.worldRot;
		return script;
	}

	//Drops the player and destroys its object, which releases its action set
	public void RemovePlayer(Players player)
	{
		made[Array.IndexOf(made, player)] = null;
		Destroy(player.gameObject);
	}
}
