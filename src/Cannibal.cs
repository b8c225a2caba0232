using UnityEngine;

//Only the statics that Players.Reset sets
public class Cannibal : MonoBehaviour
{
	public static bool reset;
}
