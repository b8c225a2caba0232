using UnityEngine;

//Only the statics that Players.Reset sets
public class MapManager : MonoBehaviour
{
	public static int currentscene;
	public static int worldPos;
	public static int currentMap;
	public static int targetMap;
	public static bool started;
}
