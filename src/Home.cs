/*
 * Holds home state in static fields, so every Home object and every script reading Home.level
 * shares one value.
 */
using UnityEngine;

//Only the statics that Players.Reset sets
public class Home : MonoBehaviour
{
	public static int resource;
	public static int food;
	public static int level;
	public static bool started;
	public static bool building;
	public static bool reset;
	public static bool moved;
	public static bool bed;
	public static int health;
	public static int healthMax;
}
