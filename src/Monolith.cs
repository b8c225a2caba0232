using UnityEngine;

//Only the statics that Players.Reset sets
public class Monolith : MonoBehaviour
{
	public static bool endgame;
}
