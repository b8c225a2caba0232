using UnityEngine;

//Only the statics that Players.Reset sets
public class SheriffQuest : MonoBehaviour
{
	public static int objective;
	public static bool badge;
	public static int donuts;
	public static bool started;
	public static bool tower;
}
