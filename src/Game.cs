using UnityEngine;

//Only the statics that Players.Reset sets
public class Game : MonoBehaviour
{
	public static int time;
	public static bool newGame;
	public static bool saveA;
	public static bool saveB;
	public static bool saveC;
}
