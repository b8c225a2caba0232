using UnityEngine;

//Only the statics that Players.Reset sets
public class Labels : MonoBehaviour
{
	public static bool reset;
}
