using UnityEngine;

//Only the statics that Players.Reset sets
public class TitleMenu : MonoBehaviour
{
	public static int option;
}
