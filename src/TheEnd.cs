using UnityEngine;

public class TheEnd : MonoBehaviour
{
	//Set when the game has completed; it locks movement
	public static bool fin;
}
