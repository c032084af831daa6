/*
 * Runs the example's Main with argument lists and checks that each expected fragment appears
 * somewhere in the console text, in any order. The constructor redirects Console output, clears
 * the object registry so tag searches see only this run's objects, and saves the volume as "on".
 * Because xUnit builds a new instance for each test, every test starts from this state.
 */
using UnityEngine;
using Xunit;

public class GameTests {
	readonly StringWriter output = new StringWriter ();

	public GameTests () {
		Console.SetOut (output);
		GameObject.all.Clear ();
		PlayerPrefs.SetString ("Volume", "on");
	}

	[Theory]
	[InlineData ("Menu", "Ads start for YOUR_UNITY_ADS_GAME_ID|Menu: LevelScene")]
	[InlineData ("Play Next Restart", "Play: LevelScene|Next: Level1|Restart: Level1")]
	[InlineData ("Next Next Next", "Next: Level2|Next: LevelScene")]
	[InlineData ("HelpControl", "help True")]
	[InlineData ("Rate", "OpenURL https://play.google.com/store/apps/details")]
	[InlineData ("More", "OpenURL https://play.google.com/store/apps/developer")]
	[InlineData ("Share", "Share sheet opens")]
	[InlineData ("Exit", "Local notifications set|Quit")]
	[InlineData ("Deer", "Deer plays amble|Hit sound|20 s")]
	[InlineData ("Deer Deer STAG", "Deer dies|Instantiate Deer|50 s|STAG dies|Instantiate STAG|59 s")]
	public void EachJobShowsItsEffect (string arguments, string expected) {
		Example.Main (arguments.Split (' '));
		foreach (string part in expected.Split ('|')) {
			Assert.Contains (part, output.ToString ());
		}
	}

	[Fact]
	public void VolumeIsSavedAndRestoredAtTheMenuStart () {
		Example.Main (new[] { "VolumeControl" });
		Assert.Contains ("VolumeControl: MainMenu, volume 0,", output.ToString ());
		// The live volume is reset, so the second run's 0 can only come from the saved preference
		// being restored at the menu's start.
		AudioListener.volume = 1;
		Example.Main (new string[0]);
		Assert.Equal (0f, AudioListener.volume);
	}
}
