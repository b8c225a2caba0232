using UnityEngine;

public class TutorialQuest : MonoBehaviour
{
	public static int objective;
	public static bool fence;
	public static bool spike;
	public static bool trap;
	public static bool trash;
	public static bool gas;
	public static bool touched;
	public static bool killed;
	public static bool feralkilled;
	public static bool started;
	public static bool finished;
	//True while a player is in a dialogue with TutorialQuest's workers
	public static bool talking;
}
