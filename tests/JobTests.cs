// Each test runs the example as a user does: lines in, printed lines out. The engine stand-in keeps its
// state in statics, so the tests run one at a time.
using System;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Drives Player.Main end to end: each test feeds frames as input lines and checks the printed
/// scene lines. The first output line is the main menu's load line, each later input adds one frame
/// line, and a level change adds load lines. Expected names are the field names Player gives each
/// object it creates.
/// </summary>
public class JobTests {

	// Taps at the middle of each 100 px button, in the order each script declares them.
	const string Play = "tap 50 50", Exit = "tap 150 50", Accept = "tap 50 50", Back = "tap 150 50";

	/// <summary>
	/// Car buttons follow Accept and Back in VehicalSelect's row, so car1 spans x 200 to 300 and
	/// Car (1) taps at 250.
	/// </summary>
	static string Car (int n) {
		return "tap " + (150 + 100 * n) + " 50";
	}

	static string[] Run (params string[] input) {
		var output = new StringWriter ();
		// After the last line ReadLine returns null, which ends Main's loop.
		Console.SetIn (new StringReader (string.Join ("\n", input)));
		Console.SetOut (output);
		Player.Main ();
		// RemoveEmptyEntries drops the empty piece after the final newline.
		return output.ToString ().Split ('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void MenuOpensNormalAndPlayLoadsVehicalSelect () {
		string[] lines = Run (Play);
		Assert.Equal ("MainMenu loaded: playBttn=playBttn_normal exitBttn=exitBttn_normal", lines[0]);
		Assert.Equal ("MainMenu: playBttn=playBttn_on exitBttn=exitBttn_normal", lines[1]);
		Assert.StartsWith ("VehicalSelect loaded:", lines[2]);
	}

	[Fact]
	public void ExitAndTheBackKeyQuit () {
		// Skip (1) drops the load line; Main returns right after printing Quit.
		Assert.Equal (new[] { "MainMenu: playBttn=playBttn_normal exitBttn=exitBttn_on", "Quit" }, Run (Exit).Skip (1));
		// The back key quits from the menu, so Play is never read.
		Assert.Equal ("Quit", Run ("back", Play).Last ());
	}

	[Fact]
	public void SelectOpensOnCar1AndTheTubeTurns20DegreesASecond () {
		string[] lines = Run (Play, "wait 0.5");
		Assert.Equal ("VehicalSelect loaded: Tube=0 Accept_bttn=Accept_bttn_normal Back_Bttn=Back_bttn_normal"
			+ " car1=car1_on car2=car2_normal car3=car3_normal car4=car4_normal"
			+ " Vehical_Body1_1=Vehical_1 Vehical_Body1_2=Vehical_1 Vehical_Body1_3=Vehical_1", lines[2]);
		// Half a second at 20 degrees a second gives 10.
		Assert.StartsWith ("VehicalSelect: Tube=10 ", lines[3]);
	}

	[Theory]
	[InlineData (1)]
	[InlineData (2)]
	[InlineData (3)]
	[InlineData (4)]
	public void TappingCarNLightsItAloneAndPaintsVehicalN (int n) {
		// n % 4 + 1 lights a different car first (4 gives car1), so lines[4] shows car n taking
		// over; y = 150 lies above every 100 px button.
		string[] lines = Run (Play, Car (n % 4 + 1), Car (n), "tap 50 150");
		// Skip (2) drops the level head and the tube angle, which changes every frame.
		string shown = string.Join (" ", lines[4].Split (' ').Skip (2));
		for (int car = 1; car <= 4; car++) {
			Assert.Contains ("car" + car + "=car" + car + (car == n ? "_on" : "_normal"), shown);
		}
		Assert.EndsWith (" Vehical_Body1_1=Vehical_" + n + " Vehical_Body1_2=Vehical_" + n + " Vehical_Body1_3=Vehical_" + n, shown);
		// A tap on no button changes nothing but the tube.
		Assert.Equal (shown, string.Join (" ", lines[5].Split (' ').Skip (2)));
	}

	[Fact]
	public void AcceptLoadsLevelSelectionAndBackLoadsMainMenu () {
		string[] loads = Run (Play, Back, Play, "back", Play, Accept).Where (l => l.Contains (" loaded:")).ToArray ();
		// LevelSelection has no script, so its load goes straight on to Race.
		Assert.Equal (new[] { "MainMenu", "VehicalSelect", "MainMenu", "VehicalSelect", "MainMenu", "VehicalSelect", "LevelSelection", "Race" },
			loads.Select (l => l.Split (' ')[0]));
		string[] lines = Run (Play, Accept);
		Assert.Contains (" Accept_bttn=Accept_bttn_on ", lines[3]);
	}

	[Theory]
	[InlineData (1)]
	[InlineData (2)]
	[InlineData (3)]
	[InlineData (4)]
	public void TheRacePaintsColorNForCarN (int n) {
		// Input ends after Accept's frame, so the last line is Race's load line.
		Assert.Equal ("Race loaded: vehicalbody=color" + n + " vehicalbody1=color" + n + " vehicalbody2=color" + n,
			Run (Play, Car (n), Accept).Last ());
	}
}
