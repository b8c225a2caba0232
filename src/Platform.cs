using UnityEngine;

public class Platform : MonoBehaviour
{
	//True only on a PlayStation 4 build, so false here
	public static bool PS4;
}
