using UnityEngine;

public class Cutscene : MonoBehaviour
{
	//False during the intro, while the players' input comes through Players.CutButtons
	public static bool started;

	// Update is called once per frame
	void Update()
	{
		//The intro ends when player 1 presses Start
		if (Players.p1Start)
		{
			started = true;
		}
	}
}
