using UnityEngine;

//Only the statics that Players.Reset sets
public class Store : MonoBehaviour
{
	public static bool active;
}
