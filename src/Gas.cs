using UnityEngine;

//Only the statics that Players.Reset sets
public class Gas : MonoBehaviour
{
	public static bool res1;
	public static bool res2;
	public static bool res3;
	public static bool res4;
}
