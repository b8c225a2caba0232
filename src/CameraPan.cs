using UnityEngine;

public class CameraPan : MonoBehaviour
{
	public static bool reset;
	public static bool zoom;
	//The transform the camera zooms to
	public Transform zoomtarget;
}
