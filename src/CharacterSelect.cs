using UnityEngine;

//The settings box above a player's head, where the role is chosen
public class CharacterSelect : MonoBehaviour
{
	//True while a player holds that role
	public static bool survivor;
	public static bool sheriff;
	public static bool farmer;
	public static bool counselor;
	public static bool drunk;
	public static bool housewife;
	public static bool jock;
	public static bool nurse;
	public static bool girlscout;
	public static bool gravedigger;
	public static bool mountainman;
	public static bool grimkey;

	public int chosen; //The role's index, 0 to maxCharacters
	public int maxCharacters = 11;
	public bool left; //The direction of the last step
	public bool moved; //Latches the role until the stick is back at rest
	public bool changed; //Latches the skin until the stick is back at rest

	//Get next available role if another player has chosen overlapping roles
	public void ChooseAvailable()
	{
		//Steps the way of the last step, one turn at most
		for (int i = 0; i <= maxCharacters && Held(chosen); i++)
		{
			if (left)
			{
				chosen = chosen <= 0 ? maxCharacters : chosen - 1;
			}
			else
			{
				chosen = chosen >= maxCharacters ? 0 : chosen + 1;
			}
		}
		Held(chosen) = true;
	}

	//The role statics in order of their index
	static ref bool Held(int role)
	{
		switch (role)
		{
			case 0: return ref survivor;
			case 1: return ref sheriff;
			case 2: return ref farmer;
			case 3: return ref counselor;
			case 4: return ref drunk;
			case 5: return ref housewife;
			case 6: return ref jock;
			case 7: return ref nurse;
			case 8: return ref girlscout;
			case 9: return ref gravedigger;
			case 10: return ref mountainman;
			default: return ref grimkey;
		}
	}
}
