using UnityEngine;

//Only the statics that Players.Reset sets
public class Car : MonoBehaviour
{
	public static int driver;
	public static int gas;
	public static bool npcincar;
}
