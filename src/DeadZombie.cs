using UnityEngine;

//Only the statics that Players.Reset sets
public class DeadZombie : MonoBehaviour
{
	public static bool reset;
}
