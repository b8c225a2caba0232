using UnityEngine;

//Only the statics that Players.Reset sets
public class Screecher : MonoBehaviour
{
	public static bool reset;
}
