using UnityEngine;

//Only the statics that Players.Reset sets
public class HerdSystem : MonoBehaviour
{
	public static float cooldown;
	public static float time;
	public static int zomAmount;
	public static int startZom;
	public static float startTime;
	public static int startLevel;
	public static int level;
}
