using UnityEngine;

//Only the statics that Players.Reset sets
public class DrunkQuest : MonoBehaviour
{
	public static int objective;
	public static bool started;
	public static int pizza;
	public static int bottles;
	public static bool gas;
}
