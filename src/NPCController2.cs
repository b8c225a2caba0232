using UnityEngine;

//Only the statics that Players.Reset sets
public class NPCController2 : MonoBehaviour
{
	public static bool active;
}
