using UnityEngine;

//Only the statics that Players.Reset sets
public class Zombie : MonoBehaviour
{
	public static bool reset;
}
