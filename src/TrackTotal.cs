/*
 * Counts game totals in static fields, one value shared by every script, with no per-player split.
 */
using UnityEngine;

//Only the statics that Players.Reset sets
public class TrackTotal : MonoBehaviour
{
	public static int zombies;
	public static int food;
	public static int resources;
	public static int bones;
	public static int treescut;
	public static int trees;
	public static int herd;
	public static int shots;
	public static int landed;
}
