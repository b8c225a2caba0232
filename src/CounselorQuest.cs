/*
 * A MonoBehaviour with no methods, holding only shared static flags and counters, starting at
 * false and zero.
 */
using UnityEngine;

//Only the statics that Players.Reset sets
public class CounselorQuest : MonoBehaviour
{
	public static bool started;
	public static int objective;
	public static int wood;
	public static int mushrooms;
	public static bool taken;
	public static int kids;
	public static bool failed;
	public static bool allsaved;
}
