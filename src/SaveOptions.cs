using UnityEngine;

//Only the statics that Players.Reset sets
public class SaveOptions : MonoBehaviour
{
	public static int music;
	public static int sfx;
	public static bool shake;
	public static bool blur;
	public static bool blood;
}
