using UnityEngine;

//Only the statics that Players.Reset sets
public class PlaySound : MonoBehaviour
{
	public static int volume;
}
