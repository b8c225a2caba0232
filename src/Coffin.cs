using UnityEngine;

//Only the statics that Players.Reset sets
public class Coffin : MonoBehaviour
{
	public static bool coffinplaced;
}
