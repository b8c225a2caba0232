// The example host: does the engine's part and no more. It builds the scene objects that the scripts
// look up, reads a script from standard input a line a frame, feeds its input to the stand-ins, runs
// the frame and prints what the scripts did.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using InControl;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Host
{
	static readonly string[] buttons = { "R1", "R2", "L1", "L2", "L3", "R3", "X", "Square", "Triangle", "Circle", "Start", "Pad", "Select" };
	static readonly Dictionary<string, InputDevice> pads = new Dictionary<string, InputDevice>();

	public static void Main()
	{
		BuildScene();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			if (line.StartsWith("#"))
			{
				continue;
			}
			int frames = 1;
			List<Action> commands = new List<Action>();
			try
			{
				foreach (string command in line.Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
				{
					commands.Add(Parse(command.Split(' ', StringSplitOptions.RemoveEmptyEntries), ref frames));
				}
				commands.ForEach(command => command());
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("skipped \"" + line + "\": " + e.Message);
				continue;
			}
			for (int i = 0; i < frames; i++)
			{
				Engine.Frame();
			}
			Report();
		}
	}

	// The objects that the scripts look up, at scene 0
	public static void BuildScene()
	{
		GameObject cameras = new GameObject("Cameras");
		cameras.AddComponent<CameraPan>();
		cameras.AddComponent<Camera>();
		cameras.transform.position = new Vector3(0, 20, 0);
		GameObject hudCam = new GameObject("HUD CAM");
		hudCam.transform.parent = cameras.transform;
		GameObject hud = new GameObject("HUD");
		hud.transform.parent = hudCam.transform;
		for (int n = 1; n <= 4; n++)
		{
			GameObject box = new GameObject("Player" + n + "Settings");
			box.transform.parent = hud.transform;
			box.AddComponent<CharacterSelect>();
		}
		BoxCollider ground = new GameObject("Ground").AddComponent<BoxCollider>();
		ground.size = new Vector3(1000, 1, 1000);
		ground.center = new Vector3(0, -0.5f, 0);
		//The intro's player, bound to player 1's statics; it has no action set and no player manager
		GameObject survivor = new GameObject("CutsceneSurvivor");
		survivor.AddComponent<Rigidbody>();
		survivor.AddComponent<Players>();
		survivor.transform.position = new Vector3(0, 1, 0);
		new GameObject("PlayerManager").AddComponent<PlayerManager>();
		new GameObject("Cutscene").AddComponent<Cutscene>();
	}

	static Action Parse(string[] w, ref int frames)
	{
		switch (w[0])
		{
			case "pad":
				InputDevice pad = new InputDevice(string.Join(" ", w.Skip(2)));
				return () => { pads[w[1]] = pad; InputManager.AttachDevice(pad); };
			case "hold":
			case "release":
			case "set":
				InputControlType type = Enum.Parse<InputControlType>(w[2]);
				float value = w[0] == "set" ? Number(w[3]) : w[0] == "hold" ? 1 : 0;
				return () => pads[w[1]].GetControl(type).SetValue(value);
			case "key":
			case "unkey":
				return () => Input.SetButton(w[1], w[0] == "key");
			case "axis":
				float axis = Number(w[2]);
				return () => Input.SetAxis(w[1], axis);
			case "mouse":
				Vector3 point = new Vector3(Number(w[1]), Number(w[2]), 0);
				return () => Input.mousePosition = point;
			case "load":
				int scene = int.Parse(w[1]);
				return () => SceneManager.LoadScene(scene);
			case "frames":
				frames = int.Parse(w[1]);
				return () => { };
			default:
				throw new FormatException("unknown word " + w[0]);
		}
	}

	static float Number(string word)
	{
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	// A line per player, the intro's survivor first with the p1 statics that it fills, then one for the game
	static void Report()
	{
		for (int i = 0; i <= 4; i++)
		{
			GameObject obj = GameObject.Find(i == 0 ? "CutsceneSurvivor" : "Player" + i);
			if (!obj)
			{
				continue;
			}
			int n = Math.Max(i, 1);
			Players player = obj.GetComponent<Players>();
			IEnumerable<string> held = buttons.Where(b => (bool)Static(typeof(Players), n, b));
			IEnumerable<string> sticks = new[] { "LeftStickX", "LeftStickY", "RightStickX", "RightStickY" }.Select(s => ((float)Static(typeof(Players), n, s)).ToString("F2", CultureInfo.InvariantCulture));
			Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} at {1} yaw {2:F0} control {3} skin {4} role {5} box {6} held [{7}] sticks {8}",
				obj.name, obj.transform.position, obj.transform.eulerAngles.y, Static(typeof(Players), n, "Control"), Static(typeof(Players), n, "Skin"),
				player.cs ? player.cs.chosen : -1, (bool)Static(typeof(PlayerManager), n, "SettingsBox") ? "open" : "closed", string.Join(" ", held), string.Join(" ", sticks)));
		}
		Console.WriteLine("scene {0} currentscene {1} paused {2} by {3} intro {4} timeScale {5}", SceneManager.GetActiveScene().buildIndex, Players.currentscene,
			PauseScreen.paused, PauseScreen.player, Cutscene.started ? "over" : "running", Time.timeScale);
	}

	// The per-player static pN... of a class
	static object Static(Type type, int n, string name)
	{
		return type.GetField("p" + n + name).GetValue(null);
	}
}
