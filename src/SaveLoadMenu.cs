using UnityEngine;

//Only the statics that Players.Reset sets
public class SaveLoadMenu : MonoBehaviour
{
	public static bool started;
	public static bool save;
}
