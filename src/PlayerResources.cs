/*
 * Keeps each player's inventory and stats in separate static fields prefixed player1 to player4,
 * so a script picks player N's set by name; bones has no player prefix.
 */
using UnityEngine;

//Only the statics that Players.Reset sets
public class PlayerResources : MonoBehaviour
{
	/// <summary>
	/// The same seven fields, resource through level, repeat in the same order for each of the four
	/// players.
	/// </summary>
	public static int player1resource;
	public static int player1rawfood;
	public static int player1food;
	public static int player1loadedbullet;
	public static int player1maxbullet;
	public static int player1health;
	public static int player1level;
	public static int player2resource;
	public static int player2rawfood;
	public static int player2food;
	public static int player2loadedbullet;
	public static int player2maxbullet;
	public static int player2health;
	public static int player2level;
	public static int player3resource;
	public static int player3rawfood;
	public static int player3food;
	public static int player3loadedbullet;
	public static int player3maxbullet;
	public static int player3health;
	public static int player3level;
	public static int player4resource;
	public static int player4rawfood;
	public static int player4food;
	public static int player4loadedbullet;
	public static int player4maxbullet;
	public static int player4health;
	public static int player4level;
	public static int bones;
}
