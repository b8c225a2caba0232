using UnityEngine;

public class PauseScreen : MonoBehaviour
{
	public static bool paused;
	//The number of the player who paused
	public static int player;
}
