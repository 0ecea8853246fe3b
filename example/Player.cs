// The example: does the Unity player's part for the three scripts, and no more. It lays out each scene,
// calls the script's Start when the scene loads, then reads standard input one frame a line ("tap X Y",
// "back", "wait S"), calls Update and prints what the scene shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Player {

	// Each level's script; LevelSelection has none in this code, so the player goes on to the race.
	static readonly Dictionary<string, Type> scenes = new Dictionary<string, Type> {
		{ "MainMenu", typeof (MainMenu) },
		{ "VehicalSelect", typeof (VehicalSelect) },
		{ "LevelSelection", null },
		{ "Race", typeof (VehicalTexture) },
	};
	static string level;
	static MonoBehaviour script;
	static FieldInfo[] fields;

	public static void Main () {
		Application.quit = false;
		Load ("MainMenu");
		string line;
		while ((line = Console.ReadLine ()) != null) {
			string[] word = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			Input.buttonDown = -1;
			Input.keyDown = KeyCode.None;
			Time.deltaTime = 0.02f;
			switch (word.FirstOrDefault ()) {
			case "tap":
				Input.mousePosition = new Vector3 (Number (word[1]), Number (word[2]), 0);
				Input.buttonDown = 0;
				break;
			case "back":
				Input.keyDown = KeyCode.Escape;
				break;
			case "wait":
				Time.deltaTime = Number (word[1]);
				break;
			}
			script.SendMessage ("Update");
			Show (level + ":");
			if (Application.quit) {
				Console.WriteLine ("Quit");
				return;
			}
			if (Application.levelToLoad != null) {
				Load (Application.levelToLoad);
			}
		}
	}

	static float Number (string text) {
		return float.Parse (text, CultureInfo.InvariantCulture);
	}

	// Sets every public field as the scene would: buttons are 100 px squares in a row from x = 0, in the
	// order the script declares them, each showing its normal texture.
	static void Load (string name) {
		level = name;
		Application.levelToLoad = null;
		script = scenes[name] == null ? null : (MonoBehaviour)Activator.CreateInstance (scenes[name]);
		fields = script == null ? new FieldInfo[0] : script.GetType ().GetFields ().OrderBy (f => f.MetadataToken).ToArray ();
		foreach (FieldInfo f in fields.Where (f => typeof (UnityEngine.Object).IsAssignableFrom (f.FieldType))) {
			var thing = (UnityEngine.Object)Activator.CreateInstance (f.FieldType);
			thing.name = f.Name;
			f.SetValue (script, thing);
		}
		int x = 0;
		foreach (FieldInfo f in fields) {
			if (f.GetValue (script) is GameObject body) {
				body.renderer.material = new Material { name = "own" };
			}
			if (f.GetValue (script) is GUITexture button) {
				button.pixelInset = new Rect (x, 0, 100, 100);
				x += 100;
				button.texture = (Texture)fields.First (t => string.Equals (t.Name, f.Name + "_normal", StringComparison.OrdinalIgnoreCase)).GetValue (script);
			}
		}
		script?.SendMessage ("Start");
		Show (name + " loaded:");
		if (script == null) {
			Load ("Race");
		}
	}

	// One line: each button's texture, each body part's material and the tube's angle about z, by name.
	static void Show (string head) {
		Console.WriteLine (head + string.Concat (fields.Select (f => f.GetValue (script) switch {
			GUITexture button => " " + f.Name + "=" + button.texture.name,
			GameObject body => " " + f.Name + "=" + body.renderer.material.name,
			Transform tube => " " + f.Name + "=" + tube.eulerAngles.z.ToString ("0.##", CultureInfo.InvariantCulture),
			_ => "",
		})));
	}
}
