using UnityEngine;

//Only the statics that Players.Reset sets
public class Abomination : MonoBehaviour
{
	public static bool reset;
}
