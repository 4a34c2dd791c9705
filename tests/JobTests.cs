/*
 * Drives Example.Main with scripted frames and checks its printed output and static flags. Run
 * resets the scene list and quit flag and points the console at a new writer, which later Send
 * calls still write to. Dispose clears purchases after each test, so a purchase lasts only through
 * the later runs of the test that added it.
 */
using UnityEngine;
using Xunit;

public class JobTests : System.IDisposable {
	public void Dispose() => SIS.DBManager.purchased.Clear();

	static System.IO.StringWriter output;

	static string Run(params string[] frames) {
		System.Console.SetOut(output = new());
		Object.scene.Clear();
		Application.quit = false;
		Example.Main(frames);
		return output.ToString();
	}

	[Fact]
	public void AdUnlessNoAdsBought() {
		Assert.Contains("Interstitial", Run());
		SIS.DBManager.purchased.Add("no_ads");
		Assert.DoesNotContain("Interstitial", Run());
		// Removing the DBManager makes the repeated Awake pass run without one, after which the ad
		// line is expected.
		Object.Destroy(SIS.DBManager.GetInstance());
		Example.Send("Awake");
		Assert.Contains("Interstitial", output.ToString());
	}

	[Fact]
	public void MenuKeys() {
		Assert.Contains("level 2", Run("RateUs"));
		Assert.Contains("level 0", Run("Backslash Escape"));
		Assert.True(Application.quit);
	}

	[Fact]
	public void Level2OnceBoughtAndQuit() {
		Assert.Contains("Level2 shown: False", Run(""));
		SIS.DBManager.purchased.Add("level2");
		Assert.Contains("Level2 shown: True", Run(""));
		Example.Send("Quit");
		Assert.True(Application.quit);
	}

	[Fact]
	public void HudAndLevelAdvance() {
		Assert.Contains("level 1, Level2 shown: False, Active Enemies To Eliminate : 0", Run("Backslash", "Destroy", "Destroy"));
		Assert.Equal(1, Time.timeScale);
		Assert.Contains("level 0", Run("RateUs", "Destroy", "Destroy"));
	}
}
