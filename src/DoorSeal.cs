using UnityEngine;

//Only the statics that Players.Reset sets
public class DoorSeal : MonoBehaviour
{
	public static bool open;
}
