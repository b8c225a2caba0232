using UnityEngine;

//Only the statics that Players.Reset sets
public class Incubator : MonoBehaviour
{
	public static bool reset;
}
