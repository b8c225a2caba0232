using UnityEngine;

//Only the statics that Players.Reset sets
public class Shards : MonoBehaviour
{
	public static bool cave;
	public static bool crypt;
	public static bool hospital;
}
