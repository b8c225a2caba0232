using UnityEngine;
using UnityEngine.SceneManagement;
using InControl;

/// <summary>
/// One instance per player object. All input and skin state is kept in static fields so other
/// scripts can read any player's state by number. The instance's slot is plyr, set by Move.
/// </summary>
public class Players : MonoBehaviour
{
	//World positions each player spawns at
	Vector3 world_caveentrance1 = new Vector3(1.5f,1f,45f);
	/// <summary>
	/// World-map spots where each player reappears after leaving the cave. The four slots sit 2
	/// units apart along x so the players do not overlap.
	/// </summary>
	Vector3 world_caveentrance2 = new Vector3(3.5f,1f,45f);
	Vector3 world_caveentrance3 = new Vector3(5.5f,1f,45f);
	Vector3 world_caveentrance4 = new Vector3(7.5f,1f,45f);

	/// <summary>
	/// Spawn spots inside the cave. Most interiors reuse the same four offsets and a yaw of 180
	/// degrees.
	/// </summary>
	Vector3 caveentrance1 = new Vector3(-2.5f,1f,-6.5f);
	Vector3 caveentrance2 = new Vector3(-0.5f,1f,-6.5f);
	Vector3 caveentrance3 = new Vector3(0.5f,1f,-6.5f);
	Vector3 caveentrance4 = new Vector3(2.5f,1f,-6.5f);
	Vector3 caveentranceRot= new Vector3(0,180,0);

	Vector3 world_cryptentrance1 = new Vector3(-186f,1f,23f);
	Vector3 world_cryptentrance2 = new Vector3(-184f,1f,23f);
	Vector3 world_cryptentrance3 = new Vector3(-182,1f,23f);
	Vector3 world_cryptentrance4 = new Vector3(-180f,1f,23f);

	Vector3 cryptentrance1 = new Vector3(-2.5f,1f,-6.5f);
	Vector3 cryptentrance2 = new Vector3(-0.5f,1f,-6.5f);
	Vector3 cryptentrance3 = new Vector3(0.5f,1f,-6.5f);
	Vector3 cryptentrance4 = new Vector3(2.5f,1f,-6.5f);
	Vector3 cryptentranceRot = new Vector3(0,180,0);

	Vector3 world_hospitalentrance1 = new Vector3(266.5f,1f,119f);
	Vector3 world_hospitalentrance2 = new Vector3(268.5f,1f,119f);
	Vector3 world_hospitalentrance3 = new Vector3(270.5f,1f,119f);
	Vector3 world_hospitalentrance4 = new Vector3(272.5f,1f,119f);

	Vector3 hospitalentrance1 = new Vector3(-2.5f,1f,-6.5f);
	Vector3 hospitalentrance2 = new Vector3(-0.5f,1f,-6.5f);
	Vector3 hospitalentrance3 = new Vector3(0.5f,1f,-6.5f);
	Vector3 hospitalentrance4 = new Vector3(2.5f,1f,-6.5f);
	Vector3 hospitalentranceRot = new Vector3(0,180,0);

	Vector3 world_shedentrance1 = new Vector3(-139.5f,1f,-22.5f);
	Vector3 world_shedentrance2 = new Vector3(-138,1f,-22.5f);
	Vector3 world_shedentrance3 = new Vector3(-136.5f,1f,-22.5f);
	Vector3 world_shedentrance4 = new Vector3(-135,1f,-22.5f);

	Vector3 shedentrance1 = new Vector3(-2.5f,1f,-6.5f);
	Vector3 shedentrance2 = new Vector3(-0.5f,1f,-6.5f);
	Vector3 shedentrance3 = new Vector3(0.5f,1f,-6.5f);
	Vector3 shedentrance4 = new Vector3(2.5f,1f,-6.5f);
	Vector3 shedentranceRot = new Vector3(0,180,0);

	Vector3 world_armoryentrance1 = new Vector3(-70f,1f,-18f);
	Vector3 world_armoryentrance2 = new Vector3(-68.5f,1f,-18f);
	Vector3 world_armoryentrance3 = new Vector3(-67,1f,-18f);
	Vector3 world_armoryentrance4 = new Vector3(-65.5f,1f,-18f);

	Vector3 armoryentrance1 = new Vector3(-2.5f,1f,-6.5f);
	Vector3 armoryentrance2 = new Vector3(-0.5f,1f,-6.5f);
	Vector3 armoryentrance3 = new Vector3(0.5f,1f,-6.5f);
	Vector3 armoryentrance4 = new Vector3(2.5f,1f,-6.5f);
	Vector3 armoryentranceRot = new Vector3(0,180,0);

	/// <summary>
	/// The bus entrance sits at y = 11, unlike the other world entrances at y = 1.
	/// </summary>
	Vector3 world_busentrance1 = new Vector3(-270.5f,11f,-117.5f);
	Vector3 world_busentrance2 = new Vector3(-272f,11f,-117.5f);
	Vector3 world_busentrance3 = new Vector3(-273.5f,11f,-117.5f);
	Vector3 world_busentrance4 = new Vector3(-275f,11f,-117.5f);

	/// <summary>
	/// The bus interior uses a two-by-two grid instead of a single row, with rows 1 unit apart
	/// along z.
	/// </summary>
	Vector3 busentrance1 = new Vector3(-0.5f,1f,-6.5f);
	Vector3 busentrance2 = new Vector3(0.5f,1f,-6.5f);
	Vector3 busentrance3 = new Vector3(-0.5f,1f,-7.5f);
	Vector3 busentrance4 = new Vector3(0.5f,1f,-7.5f);
	Vector3 busentranceRot = new Vector3(0,180,0);

	Vector3 world_boxentrance1 = new Vector3(148f,1f,-130.5f);
	Vector3 world_boxentrance2 = new Vector3(149.5f,1f,-130.5f);
	Vector3 world_boxentrance3 = new Vector3(151,1f,-130.5f);
	Vector3 world_boxentrance4 = new Vector3(152.5f,1f,-130.5f);

	Vector3 boxentrance1 = new Vector3(-2.5f,1f,-6.5f);
	Vector3 boxentrance2 = new Vector3(-0.5f,1f,-6.5f);
	Vector3 boxentrance3 = new Vector3(0.5f,1f,-6.5f);
	Vector3 boxentrance4 = new Vector3(2.5f,1f,-6.5f);
	Vector3 boxentranceRot = new Vector3(0,180,0);

	//Skin number for player 2
	public static int p2Skin = 1;
	//Skin number for player 3
	public static int p3Skin = 2;
	//Skin number for player 4
	public static int p4Skin = 3;
	//Starting world position for player 1
	public static Vector3 worldPos1 = new Vector3(-2.5f,1f,-3.5f);
	//Starting world position for player 2
	public static Vector3 worldPos2 = new Vector3(-2.5f,1f,-3.5f);
	//Starting world position for player 3
	public static Vector3 worldPos3 = new Vector3(-2.5f,1f,-3.5f);
	//Starting world position for player 4
	public static Vector3 worldPos4 = new Vector3(-2.5f,1f,-3.5f);
	//Starting world rotation for players
	public static Vector3 worldRot = new Vector3(0,0,0);

	Vector3 walk; //Walk direction
	/// <summary>
	/// Player slot 1 to 4, assigned only in Move. Until Move first runs it is 0, so ResetPosition,
	/// Buttons, CharacterSel and Pause do nothing for this instance.
	/// </summary>
	int plyr; //Determines which player number this script instance is using; player 1, player 2 ...

	public GameObject box;
	public CharacterSelect cs;
	public PlayerManager pm;

	public static bool p1R1;
	public static bool p1R2;
	public static bool p1L1;
	public static bool p1L2;
	public static bool p1L3;
	public static bool p1R3;
	public static bool p1X;
	public static bool p1Square;
	public static bool p1Triangle;
	public static bool p1Circle;
	public static bool p1Start;
	public static bool p1Pad;
	public static bool p1Select;
	public static float p1LeftStickX;
	public static float p1LeftStickY;
	public static float p1RightStickX;
	public static float p1RightStickY;

	//Determines the controller type for player 1; 1 is PS4, 2 is PC, 0is Keyboard
	public static int p1Control;
	//Skin number for player 1
	public static int p1Skin;

	public static bool p2R1;
	public static bool p2R2;
	public static bool p2L1;
	public static bool p2L2;
	public static bool p2L3;
	public static bool p2R3;
	public static bool p2X;
	public static bool p2Square;
	public static bool p2Triangle;
	public static bool p2Circle;
	public static bool p2Start;
	public static bool p2Pad;
	public static bool p2Select;
	public static float p2LeftStickX;
	public static float p2LeftStickY;
	public static float p2RightStickX;
	public static float p2RightStickY;

	//Determines the controller type for player 2; 1 is PS4, 2 is PC, 0is Keyboard
	public static int p2Control;

	public static bool p3R1;
	public static bool p3R2;
	public static bool p3L1;
	public static bool p3L2;
	public static bool p3L3;
	public static bool p3R3;
	public static bool p3X;
	public static bool p3Square;
	public static bool p3Triangle;
	public static bool p3Circle;
	public static bool p3Start;
	public static bool p3Pad;
	public static bool p3Select;
	public static float p3LeftStickX;
	public static float p3LeftStickY;
	public static float p3RightStickX;
	public static float p3RightStickY;

	//Determines the controller type for player 3; 1 is PS4, 2 is PC, 0is Keyboard
	public static int p3Control;

	public static bool p4R1;
	public static bool p4R2;
	public static bool p4L1;
	public static bool p4L2;
	public static bool p4L3;
	public static bool p4R3;
	public static bool p4X;
	public static bool p4Square;
	public static bool p4Triangle;
	public static bool p4Circle;
	public static bool p4Start;
	public static bool p4Pad;
	public static bool p4Select;
	public static float p4LeftStickX;
	public static float p4LeftStickY;
	public static float p4RightStickX;
	public static float p4RightStickY;

	//Determines the controller type for player 4; 1 is PS4, 2 is PC, 0is Keyboard
	public static int p4Control;

	/// <summary>
	/// Shared by all player instances. Each one is set by its own player, or by that slot being
	/// dead, once placed in the current scene.
	/// </summary>
	public static bool reset1;
	public static bool reset2;
	public static bool reset3;
	public static bool reset4;
	/// <summary>
	/// Build index of the last scene in which every player was placed. ResetPosition compares it
	/// with the active scene to detect a scene change.
	/// </summary>
	public static int currentscene;

	Rigidbody rb;
	public PlayerActions Actions { get; set; }
	public bool body;

	void OnDisable()
	{
		// Releases this player's action set when the component is disabled. With no Actions
		// (keyboard), there is nothing to release.
		if (Actions != null)
		{
			Actions.Destroy();
		}
	}

	/// <summary>
	/// The HUD settings box is picked by this GameObject's name. Any name other than the five below
	/// leaves cs unset, so Update calls ResetCS every frame. The HUD path must exist, or Find
	/// returns null and GetComponent throws.
	/// </summary>
	void Start()
	{
		rb = GetComponent<Rigidbody>();

		if (gameObject.name == "CutsceneSurvivor")
		{
			box = GameObject.Find ("Cameras/HUD CAM/HUD/Player1Settings");
			cs = box.GetComponent<CharacterSelect> ();
			
			//Player 1 Buttons
			p1R1 = false;
			p1R2 = false;
			p1L1 = false;
			p1L2 = false;
			p1L3 = false;
			p1R3 = false;
			p1X = false;
			p1Square = false;
			p1Triangle = false;
			p1Circle = false;
			p1Start = false;
			p1Pad = false;
			p1Select = false;
			p1LeftStickX = 0;
			p1LeftStickY = 0;
			p1RightStickX = 0;
			p1RightStickY = 0;
		}

		if (gameObject.name == "Player1")
		{
			if (Actions != null)
			{
				// If Actions exists but has no Device, p1Control keeps its previous value.
				if (Actions.Device != null)
				{
					print(Actions.Device.Name);
					// When Platform.PS4 is true, any device counts as type 1, whatever its name.
					if (Actions.Device.Name == "PlayStation 4 Controller" || Actions.Device.Name == "PlayStation 3 Controller" || Platform.PS4)
					{
						p1Control = 1; //It is a PS4 controller
					}
					else
					{
						p1Control = 2; //It is a PC controller
					}
				}
			}
			else
			{
				// Type 0 (keyboard) is chosen only when there is no Actions at all.
				p1Control = 0; //It is a keyboard
			}

			box = GameObject.Find ("Cameras/HUD CAM/HUD/Player1Settings");
			cs = box.GetComponent<CharacterSelect> ();

			//Player 1 Buttons
			p1R1 = false;
			p1R2 = false;
			p1L1 = false;
			p1L2 = false;
			p1L3 = false;
			p1R3 = false;
			p1X = false;
			p1Square = false;
			p1Triangle = false;
			p1Circle = false;
			p1Start = false;
			p1Pad = false;
			p1Select = false;
			p1LeftStickX = 0;
			p1LeftStickY = 0;
			p1RightStickX = 0;
			p1RightStickY = 0;
		}
		if (gameObject.name == "Player2")
		{

			if (Actions != null) 
			{
				if (Actions.Device != null) 
				{
					if(Actions.Device.Name == "PlayStation 4 Controller" || Actions.Device.Name == "PlayStation 3 Controller" || Platform.PS4)
					{
						p2Control = 1; //It is a PS4 controller
					}
					else
					{
						p2Control = 2; //It is a PC controller
					}
				}
			}
			else
			{
				p2Control = 0; //It is a keyboard
			}

			box = GameObject.Find ("Cameras/HUD CAM/HUD/Player2Settings");
			cs = box.GetComponent<CharacterSelect> ();

			//Player 2 Buttons
			p2R1 = false;
			p2R2 = false;
			p2L1 = false;
			p2L2 = false;
			p2L3 = false;
			p2R3 = false;
			p2X = false;
			p2Square = false;
			p2Triangle = false;
			p2Circle = false;
			p2Start = false;
			p2Pad = false;
			p2Select = false;
			p2LeftStickX = 0;
			p2LeftStickY = 0;
			p2RightStickX = 0;
			p2RightStickY = 0;
		}
		if (gameObject.name == "Player3")
		{
			if (Actions != null)
			{
				if (Actions.Device != null)
				{
					if (Actions.Device.Name == "PlayStation 4 Controller" || Actions.Device.Name == "PlayStation 3 Controller" || Platform.PS4)
					{
						p3Control = 1; //It is a PS4 controller
					}
					else
					{
						p3Control = 2; //It is a PC controller
					}
				}
			}
			else
			{
				p3Control = 0; //It is a keyboard
			}

			box = GameObject.Find ("Cameras/HUD CAM/HUD/Player3Settings");
			cs = box.GetComponent<CharacterSelect> ();

			//Player 3 Buttons
			p3R1 = false;
			p3R2 = false;
			p3L1 = false;
			p3L2 = false;
			p3L3 = false;
			p3R3 = false;
			p3X = false;
			p3Square = false;
			p3Triangle = false;
			p3Circle = false;
			p3Start = false;
			p3Pad = false;
			p3Select = false;
			p3LeftStickX = 0;
			p3LeftStickY = 0;
			p3RightStickX = 0;
			p3RightStickY = 0;
		}
		if (gameObject.name == "Player4")
		{
			if (Actions != null)
			{
				if (Actions.Device != null)
				{
					if (Actions.Device.Name == "PlayStation 4 Controller" || Actions.Device.Name == "PlayStation 3 Controller" || Platform.PS4)
					{
						p4Control = 1; //It is a PS4 controller
					}
					else
					{
						p4Control = 2; //It is a PC controller
					}
				}
			}
			else
			{
				p4Control = 0; //It is a keyboard
			}

			box = GameObject.Find ("Cameras/HUD CAM/HUD/Player4Settings");
			cs = box.GetComponent<CharacterSelect> ();

			//Player 4 Buttons
			p4R1 = false;
			p4R2 = false;
			p4L1 = false;
			p4L2 = false;
			p4L3 = false;
			p4R3 = false;
			p4X = false;
			p4Square = false;
			p4Triangle = false;
			p4Circle = false;
			p4Start = false;
			p4Pad = false;
			p4Select = false;
			p4LeftStickX = 0;
			p4LeftStickY = 0;
			p4RightStickX = 0;
			p4RightStickY = 0;
		}
	}

	//Resets the character select of the player
	void ResetCS()
	{
		// Repeats Start's per-name setup. It is called from Update whenever cs is missing, and it
		// also clears that player's button and stick statics.
		rb = GetComponent<Rigidbody>();
		
		if (gameObject.name == "CutsceneSurvivor")
		{
			box = GameObject.Find ("Cameras/HUD CAM/HUD/Player1Settings");
			cs = box.GetComponent<CharacterSelect> ();
			
			//Player 1 Buttons
			p1R1 = false;
			p1R2 = false;
			p1L1 = false;
			p1L2 = false;
			p1L3 = false;
			p1R3 = false;
			p1X = false;
			p1Square = false;
			p1Triangle = false;
			p1Circle = false;
			p1Start = false;
			p1Pad = false;
			p1Select = false;
			p1LeftStickX = 0;
			p1LeftStickY = 0;
			p1RightStickX = 0;
			p1RightStickY = 0;
		}
		
		if (gameObject.name == "Player1")
		{
			if (Actions != null)
			{
				if (Actions.Device != null)
				{
					if (Actions.Device.Name == "PlayStation 4 Controller" || Actions.Device.Name == "PlayStation 3 Controller" || Platform.PS4)
					{
						p1Control = 1; //It is a PS4 controller
					}
					else
					{
						p1Control = 2; //It is a PC controller
					}
				}
			}
			else
			{
				p1Control = 0; //It is a keyboard
			}
			
			box = GameObject.Find ("Cameras/HUD CAM/HUD/Player1Settings");
			cs = box.GetComponent<CharacterSelect> ();
			
			//Player 1 Buttons
			p1R1 = false;
			p1R2 = false;
			p1L1 = false;
			p1L2 = false;
			p1L3 = false;
			p1R3 = false;
			p1X = false;
			p1Square = false;
			p1Triangle = false;
			p1Circle = false;
			p1Start = false;
			p1Pad = false;
			p1Select = false;
			p1LeftStickX = 0;
			p1LeftStickY = 0;
			p1RightStickX = 0;
			p1RightStickY = 0;
		}
		if (gameObject.name == "Player2")
		{
			
			if (Actions != null) 
			{
				if (Actions.Device != null) 
				{
					if(Actions.Device.Name == "PlayStation 4 Controller" || Actions.Device.Name == "PlayStation 3 Controller" || Platform.PS4)
					{
						p2Control = 1; //It is a PS4 controller
					}
					else
					{
						p2Control = 2; //It is a PC controller
					}
				}
			}
			else
			{
				p2Control = 0; //It is a keyboard
			}
			
			box = GameObject.Find ("Cameras/HUD CAM/HUD/Player2Settings");
			cs = box.GetComponent<CharacterSelect> ();
			
			//Player 2 Buttons
			p2R1 = false;
			p2R2 = false;
			p2L1 = false;
			p2L2 = false;
			p2L3 = false;
			p2R3 = false;
			p2X = false;
			p2Square = false;
			p2Triangle = false;
			p2Circle = false;
			p2Start = false;
			p2Pad = false;
			p2Select = false;
			p2LeftStickX = 0;
			p2LeftStickY = 0;
			p2RightStickX = 0;
			p2RightStickY = 0;
		}
		if (gameObject.name == "Player3")
		{
			if (Actions != null)
			{
				if (Actions.Device != null)
				{
					if (Actions.Device.Name == "PlayStation 4 Controller" || Actions.Device.Name == "PlayStation 3 Controller" || Platform.PS4)
					{
						p3Control = 1; //It is a PS4 controller
					}
					else
					{
						p3Control = 2; //It is a PC controller
					}
				}
			}
			else
			{
				p3Control = 0; //It is a keyboard
			}
			
			box = GameObject.Find ("Cameras/HUD CAM/HUD/Player3Settings");
			cs = box.GetComponent<CharacterSelect> ();
			
			//Player 3 Buttons
			p3R1 = false;
			p3R2 = false;
			p3L1 = false;
			p3L2 = false;
			p3L3 = false;
			p3R3 = false;
			p3X = false;
			p3Square = false;
			p3Triangle = false;
			p3Circle = false;
			p3Start = false;
			p3Pad = false;
			p3Select = false;
			p3LeftStickX = 0;
			p3LeftStickY = 0;
			p3RightStickX = 0;
			p3RightStickY = 0;
		}
		if (gameObject.name == "Player4")
		{
			if (Actions != null)
			{
				if (Actions.Device != null)
				{
					if (Actions.Device.Name == "PlayStation 4 Controller" || Actions.Device.Name == "PlayStation 3 Controller" || Platform.PS4)
					{
						p4Control = 1; //It is a PS4 controller
					}
					else
					{
						p4Control = 2; //It is a PC controller
					}
				}
			}
			else
			{
				p4Control = 0; //It is a keyboard
			}
			
			box = GameObject.Find ("Cameras/HUD CAM/HUD/Player4Settings");
			cs = box.GetComponent<CharacterSelect> ();
			
			//Player 4 Buttons
			p4R1 = false;
			p4R2 = false;
			p4L1 = false;
			p4L2 = false;
			p4L3 = false;
			p4R3 = false;
			p4X = false;
			p4Square = false;
			p4Triangle = false;
			p4Circle = false;
			p4Start = false;
			p4Pad = false;
			p4Select = false;
			p4LeftStickX = 0;
			p4LeftStickY = 0;
			p4RightStickX = 0;
			p4RightStickY = 0;
		}
	}

	//Resets the position of the player if they are sent back to the world map
	void ResetPosition()
	{
		// Runs every frame for each player. It only acts while the active build index differs from
		// currentscene. Each instance places its own player at the entrance for the new scene and
		// sets its own resetN flag. Dead players' flags are forced true so they do not hold up the
		// group. Once all four flags are true, currentscene is updated and placement stops. From
		// then on, the else branch runs instead.
		if (SceneManager.GetActiveScene().buildIndex != currentscene)
		{
			//World map
			if (SceneManager.GetActiveScene().buildIndex == 2)
			{
				if (plyr == 1)
				{
					// Until all four flags are set, a player who has moved away is snapped back to
					// the entrance every frame. Unity's Vector3 != compares with a small
					// tolerance, so a player standing on the spot is not rewritten.
					if (transform.position != worldPos1)
					{
						transform.position = worldPos1;
						transform.eulerAngles = worldRot;
					}
					reset1 = true;
				}
				//PLAYER 2
				else if(plyr == 2)
				{
					if (transform.position != worldPos2)
					{
						transform.position = worldPos2;
						transform.eulerAngles = worldRot;
					}
					reset2 = true;
				}
				//PLAYER 3
				else if (plyr == 3)
				{
					if (transform.position != worldPos3)
					{
						transform.position = worldPos3;
						transform.eulerAngles = worldRot;
					}
					reset3 = true;
				}
				//PLAYER 4
				else if (plyr == 4)
				{
					if (transform.position != worldPos4)
					{
						transform.position = worldPos4;
						transform.eulerAngles = worldRot;
					}
					reset4 = true;
				}

				// All four dead flags are checked in every instance, so a player slot with no
				// living character still counts as placed. Reset() sets all four to true, so with
				// two players joined, the two empty slots never block the all-four check.
				if (MapChooser.player1Dead)
				{
					reset1 = true;
				}
				if (MapChooser.player2Dead)
				{
					reset2 = true;
				}
				if (MapChooser.player3Dead)
				{
					reset3 = true;
				}
				if (MapChooser.player4Dead)
				{
					reset4 = true;
				}

				//Sets current scene identifier to the active scene
				if (reset1 && reset2 && reset3 && reset4)
				{
					currentscene = SceneManager.GetActiveScene().buildIndex;
				}
			}


			//Cave
			if (SceneManager.GetActiveScene().buildIndex == 3 || SceneManager.GetActiveScene().buildIndex == 10 || SceneManager.GetActiveScene().buildIndex == 11)
			{
				if (plyr == 1)
				{
					if (transform.position != caveentrance1)
					{
						transform.position = caveentrance1;
						transform.eulerAngles = caveentranceRot;
					}
					reset1 = true;
				}
				//PLAYER 2
				else if(plyr == 2)
				{
					if (transform.position != caveentrance2)
					{
						transform.position = caveentrance2;
						transform.eulerAngles = caveentranceRot;
					}
					reset2 = true;
				}
				//PLAYER 3
				else if (plyr == 3)
				{
					if (transform.position != caveentrance3)
					{
						transform.position = caveentrance3;
						transform.eulerAngles = caveentranceRot;
					}
					reset3 = true;
				}
				//PLAYER 4
				else if (plyr == 4)
				{
					if (transform.position != caveentrance4)
					{
						transform.position = caveentrance4;
						transform.eulerAngles = caveentranceRot;
					}
					reset4 = true;
				}

				if (MapChooser.player1Dead)
				{
					reset1 = true;
				}
				if (MapChooser.player2Dead)
				{
					reset2 = true;
				}
				if (MapChooser.player3Dead)
				{
					reset3 = true;
				}
				if (MapChooser.player4Dead)
				{
					reset4 = true;
				}

				if (reset1 && reset2 && reset3 && reset4)
				{
					currentscene = SceneManager.GetActiveScene().buildIndex;
				}
			}


			if (SceneManager.GetActiveScene().buildIndex == 4 || SceneManager.GetActiveScene().buildIndex == 12 || SceneManager.GetActiveScene().buildIndex == 13)
			{
				if (plyr == 1)
				{
					if (transform.position != cryptentrance1)
					{
						transform.position = cryptentrance1;
						transform.eulerAngles = cryptentranceRot;
					}
					reset1 = true;
				}
				//PLAYER 2
				else if(plyr == 2)
				{
					if (transform.position != cryptentrance2)
					{
						transform.position = cryptentrance2;
						transform.eulerAngles = cryptentranceRot;
					}
					reset2 = true;
				}
				//PLAYER 3
				else if (plyr == 3)
				{
					if (transform.position != cryptentrance3)
					{
						transform.position = cryptentrance3;
						transform.eulerAngles = cryptentranceRot;
					}
					reset3 = true;
				}
				//PLAYER 4
				else if (plyr == 4)
				{
					if (transform.position != cryptentrance4)
					{
						transform.position = cryptentrance4;
						transform.eulerAngles = cryptentranceRot;
					}
					reset4 = true;
				}

				if (MapChooser.player1Dead)
				{
					reset1 = true;
				}
				if (MapChooser.player2Dead)
				{
					reset2 = true;
				}
				if (MapChooser.player3Dead)
				{
					reset3 = true;
				}
				if (MapChooser.player4Dead)
				{
					reset4 = true;
				}
				
				//Sets current scene identifier to the active scene
				if (reset1 && reset2 && reset3 && reset4)
				{
					currentscene = SceneManager.GetActiveScene().buildIndex;
				}
			}

			if (SceneManager.GetActiveScene().buildIndex == 5 || SceneManager.GetActiveScene().buildIndex == 14 || SceneManager.GetActiveScene().buildIndex == 15)
			{
				if (plyr == 1)
				{
					if (transform.position != hospitalentrance1)
					{
						transform.position = hospitalentrance1;
						transform.eulerAngles = hospitalentranceRot;
					}
					reset1 = true;
				}
				//PLAYER 2
				else if(plyr == 2)
				{
					if (transform.position != hospitalentrance2)
					{
						transform.position = hospitalentrance2;
						transform.eulerAngles = hospitalentranceRot;
					}
					reset2 = true;
				}
				//PLAYER 3
				else if (plyr == 3)
				{
					if (transform.position != hospitalentrance3)
					{
						transform.position = hospitalentrance3;
						transform.eulerAngles = hospitalentranceRot;
					}
					reset3 = true;
				}
				//PLAYER 4
				else if (plyr == 4)
				{
					if (transform.position != hospitalentrance4)
					{
						transform.position = hospitalentrance4;
						transform.eulerAngles = hospitalentranceRot;
					}
					reset4 = true;
				}

				if (MapChooser.player1Dead)
				{
					reset1 = true;
				}
				if (MapChooser.player2Dead)
				{
					reset2 = true;
				}
				if (MapChooser.player3Dead)
				{
					reset3 = true;
				}
				if (MapChooser.player4Dead)
				{
					reset4 = true;
				}
				
				//Sets current scene identifier to the active scene
				if (reset1 && reset2 && reset3 && reset4)
				{
					currentscene = SceneManager.GetActiveScene().buildIndex;
				}
			}

			if (SceneManager.GetActiveScene().buildIndex == 6)
			{
				if (plyr == 1)
				{
					if (transform.position != shedentrance1)
					{
						transform.position = shedentrance1;
						transform.eulerAngles = shedentranceRot;
					}
					reset1 = true;
				}
				//PLAYER 2
				else if(plyr == 2)
				{
					if (transform.position != shedentrance2)
					{
						transform.position = shedentrance2;
						transform.eulerAngles = shedentranceRot;
					}
					reset2 = true;
				}
				//PLAYER 3
				else if (plyr == 3)
				{
					if (transform.position != shedentrance3)
					{
						transform.position = shedentrance3;
						transform.eulerAngles = shedentranceRot;
					}
					reset3 = true;
				}
				//PLAYER 4
				else if (plyr == 4)
				{
					if (transform.position != shedentrance4)
					{
						transform.position = shedentrance4;
						transform.eulerAngles = shedentranceRot;
					}
					reset4 = true;
				}
				
				if (MapChooser.player1Dead)
				{
					reset1 = true;
				}
				if (MapChooser.player2Dead)
				{
					reset2 = true;
				}
				if (MapChooser.player3Dead)
				{
					reset3 = true;
				}
				if (MapChooser.player4Dead)
				{
					reset4 = true;
				}
				
				//Sets current scene identifier to the active scene
				if (reset1 && reset2 && reset3 && reset4)
				{
					currentscene = SceneManager.GetActiveScene().buildIndex;
				}
			}
			
			if (SceneManager.GetActiveScene().buildIndex == 7)
			{
				if (plyr == 1)
				{
					if (transform.position != armoryentrance1)
					{
						transform.position = armoryentrance1;
						transform.eulerAngles = armoryentranceRot;
					}
					reset1 = true;
				}
				//PLAYER 2
				else if(plyr == 2)
				{
					if (transform.position != armoryentrance2)
					{
						transform.position = armoryentrance2;
						transform.eulerAngles = armoryentranceRot;
					}
					reset2 = true;
				}
				//PLAYER 3
				else if (plyr == 3)
				{
					if (transform.position != armoryentrance3)
					{
						transform.position = armoryentrance3;
						transform.eulerAngles = armoryentranceRot;
					}
					reset3 = true;
				}
				//PLAYER 4
				else if (plyr == 4)
				{
					if (transform.position != armoryentrance4)
					{
						transform.position = armoryentrance4;
						transform.eulerAngles = armoryentranceRot;
					}
					reset4 = true;
				}
				
				if (MapChooser.player1Dead)
				{
					reset1 = true;
				}
				if (MapChooser.player2Dead)
				{
					reset2 = true;
				}
				if (MapChooser.player3Dead)
				{
					reset3 = true;
				}
				if (MapChooser.player4Dead)
				{
					reset4 = true;
				}
				
				//Sets current scene identifier to the active scene
				if (reset1 && reset2 && reset3 && reset4)
				{
					currentscene = SceneManager.GetActiveScene().buildIndex;
				}
			}
			
			if (SceneManager.GetActiveScene().buildIndex == 8)
			{
				if (plyr == 1)
				{
					if (transform.position != busentrance1)
					{
						transform.position = busentrance1;
						transform.eulerAngles = busentranceRot;
					}
					reset1 = true;
				}
				//PLAYER 2
				else if(plyr == 2)
				{
					if (transform.position != busentrance2)
					{
						transform.position = busentrance2;
						transform.eulerAngles = busentranceRot;
					}
					reset2 = true;
				}
				//PLAYER 3
				else if (plyr == 3)
				{
					if (transform.position != busentrance3)
					{
						transform.position = busentrance3;
						transform.eulerAngles = busentranceRot;
					}
					reset3 = true;
				}
				//PLAYER 4
				else if (plyr == 4)
				{
					if (transform.position != busentrance4)
					{
						transform.position = busentrance4;
						transform.eulerAngles = busentranceRot;
					}
					reset4 = true;
				}
				
				if (MapChooser.player1Dead)
				{
					reset1 = true;
				}
				if (MapChooser.player2Dead)
				{
					reset2 = true;
				}
				if (MapChooser.player3Dead)
				{
					reset3 = true;
				}
				if (MapChooser.player4Dead)
				{
					reset4 = true;
				}
				
				//Sets current scene identifier to the active scene
				if (reset1 && reset2 && reset3 && reset4)
				{
					currentscene = SceneManager.GetActiveScene().buildIndex;
				}
			}
			
			if (SceneManager.GetActiveScene().buildIndex == 9)
			{
				if (plyr == 1)
				{
					if (transform.position != boxentrance1)
					{
						transform.position = boxentrance1;
						transform.eulerAngles = boxentranceRot;
					}
					reset1 = true;
				}
				//PLAYER 2
				else if(plyr == 2)
				{
					if (transform.position != boxentrance2)
					{
						transform.position = boxentrance2;
						transform.eulerAngles = boxentranceRot;
					}
					reset2 = true;
				}
				//PLAYER 3
				else if (plyr == 3)
				{
					if (transform.position != boxentrance3)
					{
						transform.position = boxentrance3;
						transform.eulerAngles = boxentranceRot;
					}
					reset3 = true;
				}
				//PLAYER 4
				else if (plyr == 4)
				{
					if (transform.position != boxentrance4)
					{
						transform.position = boxentrance4;
						transform.eulerAngles = boxentranceRot;
					}
					reset4 = true;
				}
				
				if (MapChooser.player1Dead)
				{
					reset1 = true;
				}
				if (MapChooser.player2Dead)
				{
					reset2 = true;
				}
				if (MapChooser.player3Dead)
				{
					reset3 = true;
				}
				if (MapChooser.player4Dead)
				{
					reset4 = true;
				}
				
				//Sets current scene identifier to the active scene
				if (reset1 && reset2 && reset3 && reset4)
				{
					currentscene = SceneManager.GetActiveScene().buildIndex;
				}
			}
		}
		else
		{
			// These flags are cleared while the scene is unchanged, so the next scene change again
			// needs all four players placed.
			reset1 = false;
			reset2 = false;
			reset3 = false;
			reset4 = false;
			
			// This branch runs every frame while inside an interior, so it keeps the map return
			// point current. Example: player 2 in build index 10 (cave) gets worldPos2 = (3.5, 1,
			// 45). On returning to index 2, the map branch above places them there with worldRot.
			if (currentscene == 3 || currentscene == 10 || currentscene == 11)
			{
				if (plyr == 1)
				{
					worldPos1 = world_caveentrance1;
				}
				else if(plyr == 2)
				{
					worldPos2 = world_caveentrance2;
				}
				else if(plyr == 3)
				{
					worldPos3 = world_caveentrance3;
				}
				else if(plyr == 4)
				{
					worldPos4 = world_caveentrance4;
				}
			}
			
			if (currentscene == 4 || currentscene == 12 || currentscene == 13)
			{
				if (plyr == 1)
				{
					worldPos1 = world_cryptentrance1;
				}
				else if(plyr == 2)
				{
					worldPos2 = world_cryptentrance2;
				}
				else if(plyr == 3)
				{
					worldPos3 = world_cryptentrance3;
				}
				else if(plyr == 4)
				{
					worldPos4 = world_cryptentrance4;
				}
			}
			
			if (currentscene == 5 || currentscene == 14 || currentscene == 15)
			{
				if (plyr == 1)
				{
					worldPos1 = world_hospitalentrance1;
				}
				else if(plyr == 2)
				{
					worldPos2 = world_hospitalentrance2;
				}
				else if(plyr == 3)
				{
					worldPos3 = world_hospitalentrance3;
				}
				else if(plyr == 4)
				{
					worldPos4 = world_hospitalentrance4;
				}
			}
			if (currentscene == 6)
			{
				if (plyr == 1)
				{
					worldPos1 = world_shedentrance1;
				}
				else if(plyr == 2)
				{
					worldPos2 = world_shedentrance2;
				}
				else if(plyr == 3)
				{
					worldPos3 = world_shedentrance3;
				}
				else if(plyr == 4)
				{
					worldPos4 = world_shedentrance4;
				}
			}
			if (currentscene == 7)
			{
				if (plyr == 1)
				{
					worldPos1 = world_armoryentrance1;
				}
				else if(plyr == 2)
				{
					worldPos2 = world_armoryentrance2;
				}
				else if(plyr == 3)
				{
					worldPos3 = world_armoryentrance3;
				}
				else if(plyr == 4)
				{
					worldPos4 = world_armoryentrance4;
				}
			}
			if (currentscene == 8)
			{
				if (plyr == 1)
				{
					worldPos1 = world_busentrance1;
				}
				else if(plyr == 2)
				{
					worldPos2 = world_busentrance2;
				}
				else if(plyr == 3)
				{
					worldPos3 = world_busentrance3;
				}
				else if(plyr == 4)
				{
					worldPos4 = world_busentrance4;
				}
			}
			if (currentscene == 9)
			{
				if (plyr == 1)
				{
					worldPos1 = world_boxentrance1;
				}
				else if(plyr == 2)
				{
					worldPos2 = world_boxentrance2;
				}
				else if(plyr == 3)
				{
					worldPos3 = world_boxentrance3;
				}
				else if(plyr == 4)
				{
					worldPos4 = world_boxentrance4;
				}
			}
		}
	}

	// Update is called once per frame
	void Update()
	{
		//Resets the character selects if the player goes back to the world map from another one
		if (!cs)
		{
			// Unity treats a destroyed component as false, so this also rebinds cs when the HUD
			// object it pointed to was destroyed, such as by a scene load.
			ResetCS ();
		}

		//Dampens any spinning of the player
		gameObject.GetComponent<Rigidbody>().angularVelocity = Vector3.zero;

		//Restarts the entire application back to the title
		if (Actions != null) 
		{
			// Each call is guarded on its own, so if Actions changes during an earlier call, the
			// later ones see the new value.
			Restart ();
		}

		if (Actions != null) 
		{
			// Pause runs after Restart, and leaves out the Start press that completes the
			// five-button restart, so the reloaded title starts unpaused.
			Pause ();
		}

		//Opens character select screen above the players head for joining in
		if (Actions != null) 
		{
			// CharacterSel and Pause both react to Start.WasPressed, so one press can both toggle
			// pause and accept a selection in the same frame.
			CharacterSel ();
		}

		//Returns player movement and button presses based on input device
		if (Actions != null) 
		{
			Buttons ();
		}

		//Resets their position on the world map if sent back from a map
		if (Actions != null) 
		{
			ResetPosition ();
		}

		// This runs whenever Cutscene.started is false, whether or not Actions exists. It takes
		// over the camera zoom target every frame.
		if (!Cutscene.started) 
		{
			CutButtons ();
		}
	}

	//Have to run a separate button function for the cutscene since the actions do not work in that scene
	//Gathers input from all controller types and a keyboard
	void CutButtons()
	{
		// Requires a GameObject named "Cameras" with a CameraPan component. Otherwise Find returns
		// null and GetComponent throws.
		CameraPan zm = GameObject.Find ("Cameras").GetComponent<CameraPan>();
		CameraPan.zoom = true;
		zm.zoomtarget = transform;

		var device = InputManager.ActiveDevice;

		if (device != null)
		{
			if (device.RightBumper.WasPressed || Input.GetButtonDown("P1_R1"))
			{
				p1R1 = true;
			}
			if (device.RightBumper.WasReleased || Input.GetButtonUp("P1_R1"))
			{
				p1R1 = false;
			}

			if (device.RightTrigger.WasPressed || Input.GetButtonDown("P1_R2"))
			{
				p1R2 = true;
			}
			if (device.RightTrigger.WasReleased || Input.GetButtonUp("P1_R2"))
			{
				p1R2 = false;
			}

			if (device.LeftBumper.WasPressed || Input.GetButtonDown("P1_L1"))
			{
				p1L1 = true;
			}
			if (device.LeftBumper.WasReleased || Input.GetButtonUp("P1_L1"))
			{
				p1L1 = false;
			}
			
			if (device.LeftTrigger.WasPressed || Input.GetButtonDown("P1_L2"))
			{
				p1L2 = true;
			}
			if (device.LeftTrigger.WasReleased || Input.GetButtonUp("P1_L2"))
			{
				p1L2 = false;
			}

			if (device.LeftStickButton.WasPressed || Input.GetButtonDown("P1_L3"))
			{
				p1L3 = true;
			}
			if (device.LeftStickButton.WasReleased || Input.GetButtonUp("P1_L3"))
			{
				p1L3 = false;
			}

			if (device.RightStickButton.WasPressed || Input.GetButtonDown("P1_R3"))
			{
				p1R3 = true;
			}
			if (device.RightStickButton.WasReleased || Input.GetButtonUp("P1_R3"))
			{
				p1R3 = false;
			}

			if (device.Action1.WasPressed || Input.GetButtonDown("P1_X"))
			{
				p1X = true;
			}
			if (device.Action1.WasReleased || Input.GetButtonUp("P1_X"))
			{
				p1X = false;
			}

			if (device.Action3.WasPressed || Input.GetButtonDown("P1_Square"))
			{
				p1Square = true;
			}
			if (device.Action3.WasReleased || Input.GetButtonUp("P1_Square"))
			{
				p1Square = false;
			}

			if (device.Action4.WasPressed || Input.GetButtonDown("P1_Triangle"))
			{
				p1Triangle = true;
			}
			if (device.Action4.WasReleased || Input.GetButtonUp("P1_Triangle"))
			{
				p1Triangle = false;
			}

			if (device.Action2.WasPressed || Input.GetButtonDown("P1_Circle"))
			{
				p1Circle = true;
			}
			if (device.Action2.WasReleased || Input.GetButtonUp("P1_Circle"))
			{
				p1Circle = false;
			}

			if (device.Command.WasPressed || Input.GetButtonDown("P1_Start"))
			{
				p1Start = true;
			}
			if (device.Command.WasReleased || Input.GetButtonUp("P1_Start"))
			{
				p1Start = false;
			}

			// The device stick and the keyboard axis are added, so the value can reach 2 when both
			// are pushed the same way (1 + 1). Move normalizes direction, so only the heading
			// changes, not the speed.
			p1LeftStickX = device.LeftStickX + Input.GetAxis ("P1_Horizontal");
			p1LeftStickY = device.LeftStickY + Input.GetAxis("P1_Vertical");
			p1RightStickX = device.RightStickX + Input.GetAxis ("P1_RHorizontal");
			p1RightStickY = device.RightStickY + Input.GetAxis("P1_RVertical");
		}
		else
		{
			//P1
			if (Input.GetButtonDown("P1_R1"))
			{
				p1R1 = true;
			}
			if (Input.GetButtonUp("P1_R1"))
			{
				p1R1 = false;
			}

			if (Input.GetButtonDown("P1_R2"))
			{
				p1R2 = true;
			}
			if (Input.GetButtonUp("P1_R2"))
			{
				p1R2 = false;
			}

			if (Input.GetButtonDown("P1_L1"))
			{
				p1L1 = true;
			}
			if (Input.GetButtonUp("P1_L1"))
			{
				p1L1 = false;
			}

			if (Input.GetButtonDown("P1_L2"))
			{
				p1L2 = true;
			}
			if (Input.GetButtonUp("P1_L2"))
			{
				p1L2 = false;
			}

			if (Input.GetButtonDown("P1_L3"))
			{
				p1L3 = true;
			}
			if (Input.GetButtonUp("P1_L3"))
			{
				p1L3 = false;
			}

			if (Input.GetButtonDown("P1_R3"))
			{
				p1R3 = true;
			}
			if (Input.GetButtonUp("P1_R3"))
			{
				p1R3 = false;
			}

			if (Input.GetButtonDown("P1_X"))
			{
				p1X = true;
			}
			if (Input.GetButtonUp("P1_X"))
			{
				p1X = false;
			}

			if (Input.GetButtonDown("P1_Square"))
			{
				p1Square = true;
			}
			if (Input.GetButtonUp("P1_Square"))
			{
				p1Square = false;
			}

			if (Input.GetButtonDown("P1_Triangle"))
			{
				p1Triangle = true;
			}
			if (Input.GetButtonUp("P1_Triangle"))
			{
				p1Triangle = false;
			}

			if (Input.GetButtonDown("P1_Circle"))
			{
				p1Circle = true;
			}
			if (Input.GetButtonUp("P1_Circle"))
			{
				p1Circle = false;
			}

			if (Input.GetButtonDown("P1_Start"))
			{
				p1Start = true;
			}
			if (Input.GetButtonUp("P1_Start"))
			{
				p1Start = false;
			}

			p1LeftStickX = Input.GetAxis("P1_Horizontal");
			p1LeftStickY = Input.GetAxis("P1_Vertical");
			p1RightStickX = Input.GetAxis("P1_RHorizontal");
			p1RightStickY = Input.GetAxis("P1_RVertical");

		}

	}

	//Same gathering of input data but using Actions for each player
	void Buttons()
	{
		//PLAYER 1
		if (plyr == 1) 
		{
			// The press is checked before the release. If both happen in one frame, the flag ends
			// false.
			if (Actions.R1.WasPressed)
			{
				p1R1 = true;
			}
			if (Actions.R1.WasReleased)
			{
				p1R1 = false;
			}
			
			if (Actions.R2.WasPressed)
			{
				p1R2 = true;
			}
			if (Actions.R2.WasReleased)
			{
				p1R2 = false;
			}
			
			if (Actions.L1.WasPressed)
			{
				p1L1 = true;
			}
			if (Actions.L1.WasReleased)
			{
				p1L1 = false;
			}
			
			if (Actions.L2.WasPressed)
			{
				p1L2 = true;
			}
			if (Actions.L2.WasReleased)
			{
				p1L2 = false;
			}
			
			if (Actions.L3.WasPressed)
			{
				p1L3 = true;
			}
			if (Actions.L3.WasReleased)
			{
				p1L3 = false;
			}
			
			if (Actions.R3.WasPressed)
			{
				p1R3 = true;
			}
			if (Actions.R3.WasReleased)
			{
				p1R3 = false;
			}
			
			if (Actions.X.WasPressed)
			{
				p1X = true;
			}
			if (Actions.X.WasReleased)
			{
				p1X = false;
			}
			
			if (Actions.Square.WasPressed)
			{
				p1Square = true;
			}
			if (Actions.Square.WasReleased)
			{
				p1Square = false;
			}
			
			if (Actions.Triangle.WasPressed)
			{
				p1Triangle = true;
			}
			if (Actions.Triangle.WasReleased)
			{
				p1Triangle = false;
			}
			
			if (Actions.Circle.WasPressed)
			{
				p1Circle = true;
			}
			if (Actions.Circle.WasReleased)
			{
				p1Circle = false;
			}
			
			if (Actions.Start.WasPressed)
			{
				p1Start = true;
			}
			if (Actions.Start.WasReleased)
			{
				p1Start = false;
			}

			if (Actions.Pad.WasPressed)
			{
				p1Pad = true;
			}
			if (Actions.Pad.WasReleased)
			{
				p1Pad = false;
			}

			// The left-stick statics mirror the Rotate action and the right-stick statics mirror
			// RotateRight. Other scripts read these per-player statics, not Actions.
			p1LeftStickX = Actions.Rotate.X;
			p1LeftStickY = Actions.Rotate.Y;
			p1RightStickX = Actions.RotateRight.X;
			p1RightStickY = Actions.RotateRight.Y;

		}
		//PLAYER 2
		if (plyr == 2) 
		{
			if (Actions.R1.WasPressed)
			{
				p2R1 = true;
			}
			if (Actions.R1.WasReleased)
			{
				p2R1 = false;
			}
			
			if (Actions.R2.WasPressed)
			{
				p2R2 = true;
			}
			if (Actions.R2.WasReleased)
			{
				p2R2 = false;
			}
			
			if (Actions.L1.WasPressed)
			{
				p2L1 = true;
			}
			if (Actions.L1.WasReleased)
			{
				p2L1 = false;
			}
			
			if (Actions.L2.WasPressed)
			{
				p2L2 = true;
			}
			if (Actions.L2.WasReleased)
			{
				p2L2 = false;
			}
			
			if (Actions.L3.WasPressed)
			{
				p2L3 = true;
			}
			if (Actions.L3.WasReleased)
			{
				p2L3 = false;
			}
			
			if (Actions.R3.WasPressed)
			{
				p2R3 = true;
			}
			if (Actions.R3.WasReleased)
			{
				p2R3 = false;
			}
			
			if (Actions.X.WasPressed)
			{
				p2X = true;
			}
			if (Actions.X.WasReleased)
			{
				p2X = false;
			}
			
			if (Actions.Square.WasPressed)
			{
				p2Square = true;
			}
			if (Actions.Square.WasReleased)
			{
				p2Square = false;
			}
			
			if (Actions.Triangle.WasPressed)
			{
				p2Triangle = true;
			}
			if (Actions.Triangle.WasReleased)
			{
				p2Triangle = false;
			}
			
			if (Actions.Circle.WasPressed)
			{
				p2Circle = true;
			}
			if (Actions.Circle.WasReleased)
			{
				p2Circle = false;
			}
			
			if (Actions.Start.WasPressed)
			{
				p2Start = true;
			}
			if (Actions.Start.WasReleased)
			{
				p2Start = false;
			}

			if (Actions.Pad.WasPressed)
			{
				p2Pad = true;
			}
			if (Actions.Pad.WasReleased)
			{
				p2Pad = false;
			}
			
			p2LeftStickX = Actions.Rotate.X;
			p2LeftStickY = Actions.Rotate.Y;
			p2RightStickX = Actions.RotateRight.X;
			p2RightStickY = Actions.RotateRight.Y;
		}
		//PLAYER 3
		if (plyr == 3) 
		{
			if (Actions.R1.WasPressed)
			{
				p3R1 = true;
			}
			if (Actions.R1.WasReleased)
			{
				p3R1 = false;
			}
			
			if (Actions.R2.WasPressed)
			{
				p3R2 = true;
			}
			if (Actions.R2.WasReleased)
			{
				p3R2 = false;
			}
			
			if (Actions.L1.WasPressed)
			{
				p3L1 = true;
			}
			if (Actions.L1.WasReleased)
			{
				p3L1 = false;
			}
			
			if (Actions.L2.WasPressed)
			{
				p3L2 = true;
			}
			if (Actions.L2.WasReleased)
			{
				p3L2 = false;
			}
			
			if (Actions.L3.WasPressed)
			{
				p3L3 = true;
			}
			if (Actions.L3.WasReleased)
			{
				p3L3 = false;
			}
			
			if (Actions.R3.WasPressed)
			{
				p3R3 = true;
			}
			if (Actions.R3.WasReleased)
			{
				p3R3 = false;
			}
			
			if (Actions.X.WasPressed)
			{
				p3X = true;
			}
			if (Actions.X.WasReleased)
			{
				p3X = false;
			}
			
			if (Actions.Square.WasPressed)
			{
				p3Square = true;
			}
			if (Actions.Square.WasReleased)
			{
				p3Square = false;
			}
			
			if (Actions.Triangle.WasPressed)
			{
				p3Triangle = true;
			}
			if (Actions.Triangle.WasReleased)
			{
				p3Triangle = false;
			}
			
			if (Actions.Circle.WasPressed)
			{
				p3Circle = true;
			}
			if (Actions.Circle.WasReleased)
			{
				p3Circle = false;
			}
			
			if (Actions.Start.WasPressed)
			{
				p3Start = true;
			}
			if (Actions.Start.WasReleased)
			{
				p3Start = false;
			}

			if (Actions.Pad.WasPressed)
			{
				p3Pad = true;
			}
			if (Actions.Pad.WasReleased)
			{
				p3Pad = false;
			}
			
			p3LeftStickX = Actions.Rotate.X;
			p3LeftStickY = Actions.Rotate.Y;
			p3RightStickX = Actions.RotateRight.X;
			p3RightStickY = Actions.RotateRight.Y;
		}
		//PLAYER 4
		if (plyr == 4) 
		{
			if (Actions.R1.WasPressed)
			{
				p4R1 = true;
			}
			if (Actions.R1.WasReleased)
			{
				p4R1 = false;
			}
			
			if (Actions.R2.WasPressed)
			{
				p4R2 = true;
			}
			if (Actions.R2.WasReleased)
			{
				p4R2 = false;
			}
			
			if (Actions.L1.WasPressed)
			{
				p4L1 = true;
			}
			if (Actions.L1.WasReleased)
			{
				p4L1 = false;
			}
			
			if (Actions.L2.WasPressed)
			{
				p4L2 = true;
			}
			if (Actions.L2.WasReleased)
			{
				p4L2 = false;
			}
			
			if (Actions.L3.WasPressed)
			{
				p4L3 = true;
			}
			if (Actions.L3.WasReleased)
			{
				p4L3 = false;
			}
			
			if (Actions.R3.WasPressed)
			{
				p4R3 = true;
			}
			if (Actions.R3.WasReleased)
			{
				p4R3 = false;
			}
			
			if (Actions.X.WasPressed)
			{
				p4X = true;
			}
			if (Actions.X.WasReleased)
			{
				p4X = false;
			}
			
			if (Actions.Square.WasPressed)
			{
				p4Square = true;
			}
			if (Actions.Square.WasReleased)
			{
				p4Square = false;
			}
			
			if (Actions.Triangle.WasPressed)
			{
				p4Triangle = true;
			}
			if (Actions.Triangle.WasReleased)
			{
				p4Triangle = false;
			}
			
			if (Actions.Circle.WasPressed)
			{
				p4Circle = true;
			}
			if (Actions.Circle.WasReleased)
			{
				p4Circle = false;
			}
			
			if (Actions.Start.WasPressed)
			{
				p4Start = true;
			}
			if (Actions.Start.WasReleased)
			{
				p4Start = false;
			}

			if (Actions.Pad.WasPressed)
			{
				p4Pad = true;
			}
			if (Actions.Pad.WasReleased)
			{
				p4Pad = false;
			}
			
			p4LeftStickX = Actions.Rotate.X;
			p4LeftStickY = Actions.Rotate.Y;
			p4RightStickX = Actions.RotateRight.X;
			p4RightStickY = Actions.RotateRight.Y;
		}
	}

	//Character Select screen
	void CharacterSel()
	{
		//Pressing Circle, Square or Triangle closes the player's character select box
		if (Actions.Circle.WasPressed || Actions.Square.WasPressed || Actions.Triangle.WasPressed)
		{
			//Player 1
			if (plyr == 1) 
			{
				PlayerManager.p1SettingsBox = false;
				p1Square = false;
			}
			//Player 2
			if (plyr == 2) 
			{
				PlayerManager.p2SettingsBox = false;
				p2Square = false;
			}
			//Player 3
			if (plyr == 3) 
			{
				PlayerManager.p3SettingsBox = false;
				p3Square = false;
			}
			//Player 4
			if (plyr == 4) 
			{
				PlayerManager.p4SettingsBox = false;
				p4Square = false;
			}
		}
		//Player 1
		if (plyr == 1 && PlayerManager.p1SettingsBox) //Check if 'plyr' is player 1, and if the label box is open
		{
			// Start and Select also accept, not only X.
			if (Actions.X.WasPressed || Actions.Start.WasPressed || Actions.Select.WasPressed) //Player pressed X (Accept selected role)
			{
				cs.ChooseAvailable(); //Get next available role if another player has chosen overlapping roles
				// The device is captured before RemovePlayer so CreatePlayer still receives it
				// after this instance is torn down.
				InputDevice dvc = Actions.Device;
				// This player is rebuilt through the PlayerManager from the captured device.
				pm.RemovePlayer (this); //This instance must be removed and replaced with a new Actions instance for this player so the game normally recognizes their controller (buttons were frozen since they were bought back)
				pm.CreatePlayer (dvc);
				PlayerManager.p1SettingsBox = false; //Close the label box
			}
			if (Actions != null) 
			{
				// The moved and changed latches allow one step per stick push. Only an exact 0 on
				// the axis releases the latch, so the stick must return fully to neutral.
				if (Actions.Rotate.X == 0 && cs.moved) //If the player is not pressing the stick, reset the switching bool
				{
					cs.moved = false;
				} 
				if (Actions.Rotate.Y == 0 && cs.changed) //Same as above but for skins
				{
					cs.changed = false;
				}
				//Pushing the stick right switches to the next role if the stick has returned to neutral
				if (Actions.Rotate.X > 0 && cs.moved == false) 
				{

					// The role index runs from 0 to maxCharacters inclusive. Example with
					// maxCharacters = 11: right from 11 gives 0, and left from 0 gives 11. cs.left
					// is updated only on steps that do not wrap.
					if (cs.chosen >= cs.maxCharacters) 
					{
						cs.chosen = 0;
					} 
					else 
					{
						cs.chosen += 1;
						cs.left = false;
					}
					cs.moved = true;
				}
				//Pressing the stick upwards switches to the next skin if the stick has returned to neutral
				if (Actions.Rotate.Y > 0 && !cs.changed) 
				{
					// Skins cycle through 0 to 3. Up from 3 gives 0, and down from 0 gives 3.
					if (p1Skin >= 3) 
					{
						p1Skin = 0;
					} 
					else 
					{
						p1Skin++;
					}
					cs.changed = true;
				}
				//Pressing the stick downwards switches to the previous skin if the stick has returned to neutral
				if (Actions.Rotate.Y < 0 && !cs.changed) 
				{
					if (p1Skin <= 0) 
					{
						p1Skin = 3;
					} 
					else 
					{
						p1Skin--;
					}
					cs.changed = true;
				}
				//Pushing the stick left switches to the previous role if the stick has returned to neutral
				if (Actions.Rotate.X < 0 && cs.moved == false) 
				{
					if (cs.chosen <= 0) 
					{
						cs.chosen = cs.maxCharacters;
					} 
					else 
					{
						cs.chosen -= 1;
						cs.left = true;
					}
					cs.moved = true;
				}
			}
		}
		//Player 2; Same as above
		if (plyr == 2 && PlayerManager.p2SettingsBox) //Check if 'plyr' is player 2, and if the label box is open
		{
			if (Actions.X.WasPressed || Actions.Start.WasPressed || Actions.Select.WasPressed) //Player pressed X (Accept selected role)
			{
				cs.ChooseAvailable ();
				InputDevice dvc = Actions.Device;
				pm.RemovePlayer (this); //This instance must be removed and replaced with a new Actions instance for this player so the game normally recognizes their controller (buttons were frozen since they were bought back)
				pm.CreatePlayer (dvc);
				PlayerManager.p2SettingsBox = false; //Close the label box
			}
			if (Actions != null) 
			{
				if (Actions.Rotate.X == 0 && cs.moved) 
				{
					cs.moved = false;
				}
				if (Actions.Rotate.Y == 0 && cs.changed) 
				{
					cs.changed = false;
				}
				if (Actions.Rotate.X > 0 && cs.moved == false) 
				{
					
					if (cs.chosen >= cs.maxCharacters) 
					{
						cs.chosen = 0;
					} 
					else 
					{
						cs.chosen += 1;
						cs.left = false;
					}
					cs.moved = true;
				}
				if (Actions.Rotate.X < 0 && cs.moved == false) 
				{
					if (cs.chosen <= 0) 
					{
						cs.chosen = cs.maxCharacters;
					} 
					else 
					{
						cs.chosen -= 1;
						cs.left = true;
					}
					cs.moved = true;
				}
				if (Actions.Rotate.Y > 0 && !cs.changed) 
				{
					if (p2Skin >= 3) 
					{
						p2Skin = 0;
					} 
					else 
					{
						p2Skin++;
					}
					cs.changed = true;
				}
				if (Actions.Rotate.Y < 0 && !cs.changed) 
				{
					if (p2Skin <= 0) 
					{
						p2Skin = 3;
					} 
					else 
					{
						p2Skin--;
					}
					cs.changed = true;
				}
			}
		}
		//Player 3; Same as above
		if (plyr == 3 && PlayerManager.p3SettingsBox) //Check if 'plyr' is player 3, and if the label box is open
		{
			if (Actions.X.WasPressed || Actions.Start.WasPressed || Actions.Select.WasPressed) //Player pressed X (Accept selected role)
			{
				cs.ChooseAvailable ();
				InputDevice dvc = Actions.Device;
				pm.RemovePlayer (this); //This instance must be removed and replaced with a new Actions instance for this player so the game normally recognizes their controller (buttons were frozen since they were bought back)
				pm.CreatePlayer (dvc);
				PlayerManager.p3SettingsBox = false; //Close the label box
			}
			if (Actions != null) 
			{
				if (Actions.Rotate.X == 0 && cs.moved) 
				{
					cs.moved = false;
				}
				if (Actions.Rotate.Y == 0 && cs.changed) 
				{
					cs.changed = false;
				}
				if (Actions.Rotate.X > 0 && cs.moved == false) 
				{
					
					if (cs.chosen >= cs.maxCharacters) 
					{
						cs.chosen = 0;
					} 
					else 
					{
						cs.chosen += 1;
						cs.left = false;
					}
					cs.moved = true;
				}
				if (Actions.Rotate.X < 0 && cs.moved == false) 
				{
					if (cs.chosen <= 0) 
					{
						cs.chosen = cs.maxCharacters;
					} 
					else 
					{
						cs.chosen -= 1;
						cs.left = true;
					}
					cs.moved = true;
				}
				if (Actions.Rotate.Y > 0 && !cs.changed) 
				{
					if (p3Skin >= 3) 
					{
						p3Skin = 0;
					} 
					else 
					{
						p3Skin++;
					}
					cs.changed = true;
				}
				if (Actions.Rotate.Y < 0 && !cs.changed) 
				{
					if (p3Skin <= 0) 
					{
						p3Skin = 3;
					} 
					else 
					{
						p3Skin--;
					}
					cs.changed = true;
				}
			}
		}
		//Player 4; Same as above
		if (plyr == 4 && PlayerManager.p4SettingsBox) //Check if 'plyr' is player 4, and if the label box is open
		{
			if (Actions.X.WasPressed || Actions.Start.WasPressed || Actions.Select.WasPressed) //Player pressed X (Accept selected role)
			{
				cs.ChooseAvailable ();
				InputDevice dvc = Actions.Device;
				pm.RemovePlayer (this); //This instance must be removed and replaced with a new Actions instance for this player so the game normally recognizes their controller (buttons were frozen since they were bought back)
				pm.CreatePlayer (dvc);
				PlayerManager.p4SettingsBox = false; //Close the label box
			}
			if (Actions != null) 
			{
				if (Actions.Rotate.X == 0 && cs.moved) 
				{
					cs.moved = false;
				}
				if (Actions.Rotate.Y == 0 && cs.changed) 
				{
					cs.changed = false;
				}
				if (Actions.Rotate.X > 0 && cs.moved == false) 
				{
					
					if (cs.chosen >= cs.maxCharacters) 
					{
						cs.chosen = 0;
					} 
					else 
					{
						cs.chosen += 1;
						cs.left = false;
					}
					cs.moved = true;
				}
				if (Actions.Rotate.X < 0 && cs.moved == false) 
				{
					if (cs.chosen <= 0) 
					{
						cs.chosen = cs.maxCharacters;
					} 
					else 
					{
						cs.chosen -= 1;
						cs.left = true;
					}
					cs.moved = true;
				}
				if (Actions.Rotate.Y > 0 && !cs.changed) 
				{
					if (p4Skin >= 3) 
					{
						p4Skin = 0;
					} 
					else 
					{
						p4Skin++;
					}
					cs.changed = true;
				}
				if (Actions.Rotate.Y < 0 && !cs.changed) 
				{
					if (p4Skin <= 0) 
					{
						p4Skin = 3;
					} 
					else 
					{
						p4Skin--;
					}
					cs.changed = true;
				}
			}
		}
	}

	//Toggles pause on and off
	void Pause()
	{
		if (Actions.Start.WasPressed && !(Actions.X.IsPressed && Actions.Square.IsPressed && Actions.Circle.IsPressed && Actions.Triangle.IsPressed)) 
		{
			// Every player's Start press toggles the same shared flag. Two presses in one frame
			// from different players cancel out.
			PauseScreen.paused = !PauseScreen.paused;
		}
		// While paused, every instance writes its own number each frame, so PauseScreen.player
		// ends up with the last instance to update.
		if (PauseScreen.paused) 
		{
			//Sets the player in terms of who is paused
			if (plyr == 1) 
			{
				PauseScreen.player = 1;
			} 
			else if (plyr == 2) 
			{
				PauseScreen.player = 2;
			} 
			else if (plyr == 3) 
			{
				PauseScreen.player = 3;
			} 
			else if (plyr == 4) 
			{
				PauseScreen.player = 4;
			}

		}

	}

	//Resets the entire application back to default values
	void Reset()
	{
		// LoadScene does not switch scenes until the end of the frame. The statics below are
		// therefore all reset before the title scene's objects start.
		SceneManager.LoadScene (0);
		// Restores normal time, since the reload does not reset Time.timeScale by itself.
		Time.timeScale = 1;
		PauseScreen.paused = false;
		SpawnZom.reset = false;
		NPCController2.active = false;
		Store.active = false;
		Abomination.reset = false;
		Cannibal.reset = false;
		DeadZombie.reset = false;
		Incubator.reset = false;
		Screecher.reset = false;
		Zombie.reset = false;
		ZombieController.reset = false;
		
		PlaySound.volume = 0;
		CameraPan.reset = false;
		CameraPan.zoom = false;
		Car.driver = 0;
		Car.gas = 0;
		Car.npcincar = false;
		Gas.res1 = false;
		Gas.res2 = false;
		Gas.res3 = false;
		Gas.res4 = false;
		Game.time = 0;
		Game.newGame = false;
		Game.saveA = false;
		Game.saveB = false;
		Game.saveC = false;
		TheEnd.fin = false;
		TitleMenu.option = 0;
		Labels.reset = false;
		
		MapChooser.neededPlayers = 0;
		// All slots start as dead. This lets ResetPosition's all-four check complete with only the
		// players who join.
		MapChooser.player1Dead = true;
		MapChooser.player2Dead = true;
		MapChooser.player3Dead = true;
		MapChooser.player4Dead = true;
		MapChooser.loading = false;
		
		MapManager.currentscene = 0;
		MapManager.worldPos = 0;
		MapManager.currentMap = 0;
		MapManager.targetMap = 0;
		MapManager.started = false;
		
		ResetBlood.reset = false;
		
		CharacterSelect.survivor = true;
		CharacterSelect.sheriff = false;
		CharacterSelect.farmer = false;
		CharacterSelect.counselor = false;
		CharacterSelect.drunk = false;
		CharacterSelect.housewife = false;
		CharacterSelect.jock = false;
		CharacterSelect.nurse = false;
		CharacterSelect.girlscout = false;
		CharacterSelect.gravedigger = false;
		CharacterSelect.mountainman = false;
		CharacterSelect.grimkey = false;
		
		PlayerManager.players = 0;
		PlayerManager.chosenOne = 0;
		PlayerManager.nextHand = 4;
		
		PlayerManager.playerOne = 1;
		PlayerManager.playerTwo = 1;
		PlayerManager.playerThree = 1;
		PlayerManager.playerFour = 1;
		
		PlayerManager.spawnPoint = 0;
		
		PlayerManager.currentOne = 1;
		PlayerManager.currentTwo = 1;
		PlayerManager.currentThree = 1;
		PlayerManager.currentFour = 1;
		
		PlayerManager.p1SettingsBox = false;
		PlayerManager.p2SettingsBox = false;
		PlayerManager.p3SettingsBox = false;
		PlayerManager.p4SettingsBox = false;
		
		PlayerManager.p1Build = false;
		PlayerManager.p2Build = false;
		PlayerManager.p3Build = false;
		PlayerManager.p4Build = false;
		
		PlayerManager.p1Stats = false;
		PlayerManager.p2Stats = false;
		PlayerManager.p3Stats = false;
		PlayerManager.p4Stats = false;
		
		PlayerManager.reset = false;
		
		PlayerManager.playersactive = 0;
		
		CounselorQuest.started = false;
		CounselorQuest.objective = 0;
		CounselorQuest.wood = 0;
		CounselorQuest.mushrooms = 0;
		CounselorQuest.taken = false;
		CounselorQuest.kids = 0;
		CounselorQuest.failed = false;
		CounselorQuest.allsaved = false;
		
		DrunkQuest.objective = 0;
		DrunkQuest.started = false;
		DrunkQuest.pizza = 0;
		DrunkQuest.bottles = 0;
		DrunkQuest.gas = false;
		
		FarmerQuest.started = false;
		FarmerQuest.objective = 0;
		FarmerQuest.fence = false;
		FarmerQuest.zombies = 0;
		FarmerQuest.corns = 0;
		FarmerQuest.harvest = false;
		
		SheriffQuest.objective = 0;
		SheriffQuest.badge = false;
		SheriffQuest.donuts = 0;
		SheriffQuest.started = false;
		SheriffQuest.tower = false;
		
		DoorSeal.open = false;
		Monolith.endgame = false;
		Shards.cave = false;
		Shards.crypt = false;
		Shards.hospital = false;
		Coffin.coffinplaced = false;
		
		PlayerResources.player1resource = 0;
		PlayerResources.player1rawfood = 0;
		PlayerResources.player1food = 0;
		PlayerResources.player1loadedbullet = 0;
		PlayerResources.player1maxbullet = 0;
		PlayerResources.player1health = 0;
		PlayerResources.player1level = 0;

		PlayerResources.player2resource = 0;
		PlayerResources.player2rawfood = 0;
		PlayerResources.player2food = 0;
		PlayerResources.player2loadedbullet = 0;
		PlayerResources.player2maxbullet = 0;
		PlayerResources.player2health = 0;
		PlayerResources.player2level = 0;
		
		PlayerResources.player3resource = 0;
		PlayerResources.player3rawfood = 0;
		PlayerResources.player3food = 0;
		PlayerResources.player3loadedbullet = 0;
		PlayerResources.player3maxbullet = 0;
		PlayerResources.player3health = 0;
		PlayerResources.player3level = 0;
		
		PlayerResources.player4resource = 0;
		PlayerResources.player4rawfood = 0;
		PlayerResources.player4food = 0;
		PlayerResources.player4loadedbullet = 0;
		PlayerResources.player4maxbullet = 0;
		PlayerResources.player4health = 0;
		PlayerResources.player4level = 0;
		
		PlayerResources.bones = 0;
		
		Cutscene.started = false;
		
		TutorialQuest.objective = 0;
		TutorialQuest.fence = false;
		TutorialQuest.spike = false;
		TutorialQuest.trap = false;
		TutorialQuest.trash = false;
		TutorialQuest.gas = false;
		TutorialQuest.touched = false;
		TutorialQuest.killed = false;
		TutorialQuest.feralkilled = false;
		TutorialQuest.started = false;
		TutorialQuest.finished = false;
		
		HerdSystem.cooldown = 0.5f;
		HerdSystem.time = 150f;
		HerdSystem.zomAmount = 2;
		HerdSystem.startZom = 2;
		HerdSystem.startTime = 150f;
		HerdSystem.startLevel = 1;
		HerdSystem.level = 1;

		Home.resource = 0;
		Home.food = 0;
		Home.level = 1;
		Home.started = false;
		Home.building = false;
		Home.reset = false;
		Home.moved = false;
		Home.bed = false;
		Home.health = 3;
		Home.healthMax = 3;
		
		TrackTotal.zombies = 0;
		TrackTotal.food = 0;
		TrackTotal.resources = 0;
		TrackTotal.bones = 0;
		TrackTotal.treescut = 0;
		TrackTotal.trees = 0;
		TrackTotal.herd = 0;
		TrackTotal.shots = 0;
		TrackTotal.landed = 0;
		
		SceneTransition.cave = false;
		SceneTransition.crypt = false;
		SceneTransition.hospital = false;
		
		//Check Save Options.cs
		SaveOptions.music = 3;
		SaveOptions.sfx = 5;
		SaveOptions.shake = true;
		SaveOptions.blur = true;
		SaveOptions.blood = true;
		
		SaveLoadMenu.started = false;
		SaveLoadMenu.save = false;
	}

	//Resets the Application via pressing all of the buttons on ONE controller to prevent single button resetting
	void Restart() 
	{
		// IsPressed checks held state, so the five buttons only need to be down together in the
		// same frame, pressed in any order. All five must come from this player's own Actions.
		if (Actions.X.IsPressed && Actions.Square.IsPressed && Actions.Circle.IsPressed && Actions.Triangle.IsPressed && Actions.Start.IsPressed)
		{
			Reset ();
		}
	}

	//Rotate player towards mouse
	void RotateToMouse()
	{
		// Example: with the mouse 100 px to the right of the player on screen, dif = (-100, 0) and
		// Atan2(-100, 0) gives -90 degrees of yaw. The turn is immediate, with no Slerp.
		Vector3 mp = Input.mousePosition;
		Vector3 p = Camera.main.WorldToScreenPoint (transform.position);
		Vector3 dif = new Vector3 (p.x - mp.x, p.y - mp.y, 0);//Get the difference between player location and mouse position in world position
		float angle = Mathf.Atan2(dif.x, dif.y)*Mathf.Rad2Deg; //Angle strength is rated by the differences above
		transform.rotation = Quaternion.AngleAxis(angle, Vector3.up); //Snap to the mouse
	}
	

	//This handles applying gravity to all of the players, whether there is ground underneath them or not
	void FixedUpdate ()
	{
		// When body is true, no extra downward force is applied.
		if (!body)
		{
			//Makes it so the raycast can't hit the player (they are on a different layer than the ground)
			int layerMask = 1 << 8;
			// 1 << 8 is 256. Inverting it makes the ray hit every layer except layer 8.
			layerMask = ~layerMask;

			RaycastHit hit;
			//If the ground is more than 1.5 units below, the player is pushed down
			if (Physics.Raycast (transform.position, -Vector3.up, out hit, 100f, layerMask)) 
			{
				
				// Only ground found within 100 units counts. Ground further than 1.5 units below
				// adds 200 units of downward force every physics step. With no ground within 100
				// units, nothing is added.
				if (hit.distance > 1.5f) 
				{
					
					rb.AddForce (-Vector3.up * 200);
				}
			}
		}
	}

		//Handles player movement
		public void Move(int player, float moveSpeed, float rotateSpeed)
		{
		//Makes each player the same 'player' for AddForce movement
		if (!Cutscene.started) 
		{
			// Before the cutscene has started, every instance is treated as player 1 and driven
			// only by the p1 statics that CutButtons fills.
			plyr = 1;
		} 
		else 
		{
			plyr = player;
		}

		//Locks movement when the game has completed
		if (!TheEnd.fin) 
		{
			Vector3 direction;
			Quaternion rotation;
			//Makes sure the players don't move outside of the Y axis
			Vector3 pos = transform.localPosition;

			//For Cutscenes
			if (!Cutscene.started) {
				Vector3 newpos = new Vector3 (p1LeftStickX, 0, p1LeftStickY);
				// Normalizing gives diagonal input, e.g. (1, 0, 1), the same length as straight
				// input. A zero vector stays zero, so no force is applied. Example: at 60 fps with
				// moveSpeed 10, the force is about 0.0167 * 10 * 3 = 0.5 per frame.
				newpos = newpos.normalized * Time.deltaTime * moveSpeed * 3f;
				gameObject.GetComponent<Rigidbody> ().AddForce (newpos);
				
				//Rotation with right stick
				if (p1RightStickY != 0 || p1RightStickX != 0) {
					direction = new Vector3 (p1RightStickX, 0, p1RightStickY);

					//For some reason, there is these issues going on but this formula fixes it
					rotation = Quaternion.LookRotation (-direction, Vector3.up);

					// The Slerp factor is the share of the remaining turn taken this frame.
					// Example: 0.016 * 5 = 0.08. Slerp clamps values above 1, so a high
					// rotateSpeed snaps instantly.
					transform.rotation = Quaternion.Slerp (transform.rotation, rotation, Time.deltaTime * rotateSpeed);
				}
				//Rotation with left stick
				else if (p1LeftStickY != 0 || p1LeftStickX != 0) {
					direction = new Vector3 (p1LeftStickX, 0, p1LeftStickY);

					//For some reason, there is these issues going on but this formula fixes it
					rotation = Quaternion.LookRotation (-direction, Vector3.up);

					transform.rotation = Quaternion.Slerp (transform.rotation, rotation, Time.deltaTime * rotateSpeed);
				}
			} else if (Actions != null) {
				//Actions is missing when the player goes back to world map, also prevents exceptions when 'in-between positions'
				//Movement
				Vector3 newpos = new Vector3 (Actions.Rotate.X, 0, Actions.Rotate.Y);
				//Normalizes the vector so the player can't move faster diagonally
				newpos = newpos.normalized * Time.deltaTime * moveSpeed * 3f;//Add speed up

				//If the player is in a dialogue (TutorialQuest's workers) and they are pressing movement buttons, don't let them move
				//This will also make sure they don't try to continue a dialogue when they can't
				if (!TutorialQuest.talking) {
					gameObject.GetComponent<Rigidbody> ().AddForce (newpos);
				}
				//Rotation via mouse
				if (Actions.MouseMove.X != 0 || Actions.MouseMove.Y != 0) {
					RotateToMouse ();
				}
				//Rotation with right stick
				else if (Actions.RotateRight.Y != 0 || Actions.RotateRight.X != 0) {
					// As with the left stick, the look direction is flipped, so pushing the right
					// stick toward +x faces the player toward -x.
					direction = new Vector3 (Actions.RotateRight.X, 0, Actions.RotateRight.Y);

					//For some reason, there is these issues going on but this formula fixes it
					rotation = Quaternion.LookRotation (-direction, Vector3.up);

					transform.rotation = Quaternion.Slerp (transform.rotation, rotation, Time.deltaTime * rotateSpeed);
				}
				//Rotation with left stick
				else if (!TutorialQuest.talking) {
					if (Actions.Rotate.Y != 0 || Actions.Rotate.X != 0) {
						direction = new Vector3 (Actions.Rotate.X, 0, Actions.Rotate.Y);

						//For some reason, there is these issues going on but this formula fixes it
						rotation = Quaternion.LookRotation (-direction, Vector3.up);

						transform.rotation = Quaternion.Slerp (transform.rotation, rotation, Time.deltaTime * rotateSpeed);
					}
				}
			}

			//Applies earlier criteria
			transform.localPosition = pos;
		}
	}

}
