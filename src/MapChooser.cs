using UnityEngine;

public class MapChooser : MonoBehaviour
{
	public static int neededPlayers;
	//All slots start as dead, so that ResetPosition's all-four check completes with only the players who join
	public static bool player1Dead = true;
	public static bool player2Dead = true;
	public static bool player3Dead = true;
	public static bool player4Dead = true;
	public static bool loading;
}
