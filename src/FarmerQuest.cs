using UnityEngine;

//Only the statics that Players.Reset sets
public class FarmerQuest : MonoBehaviour
{
	public static bool started;
	public static int objective;
	public static bool fence;
	public static int zombies;
	public static int corns;
	public static bool harvest;
}
