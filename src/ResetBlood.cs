using UnityEngine;

//Only the statics that Players.Reset sets
public class ResetBlood : MonoBehaviour
{
	public static bool reset;
}
