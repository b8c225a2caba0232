using UnityEngine;

//Only the statics that Players.Reset sets
public class ZombieController : MonoBehaviour
{
	public static bool reset;
}
