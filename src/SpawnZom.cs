using UnityEngine;

//Only the statics that Players.Reset sets
public class SpawnZom : MonoBehaviour
{
	public static bool reset;
}
