// The first commit's scripts on the engine stand-in: a scene's scripts start, run their coroutines over the frames and show their text.
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[Collection("Player")]
public class EngineTests
{
	[Fact]
	public void SceneScriptsRunAndShowTheirText()
	{
		Player.RealTime = false;
		Player.AddScene("EngineTest", () =>
		{
			new GameObject("Indicator").AddComponent<AllinOneDownloadIndicator>();
			new GameObject("Led").AddComponent<NodeLedAnim>();
		});
		SceneManager.LoadScene("EngineTest");
		Player.Wait(0.1f);

		// Start hid the panel; the static calls fill the progress text
		Assert.Equal("", Player.Execute("call AllinOneDownloadIndicator.SetTotalStep 4"));
		Player.Execute("call AllinOneDownloadIndicator.SetCurrent 3");
		var screen = Player.Show("Indicator");
		Assert.Contains("_downloadProgressText \"0.75\"", screen);
		Assert.DoesNotContain("_panel", screen);

		// the led blinks every 0.3 s: off first, then on
		Assert.DoesNotContain("ledOn", Player.Show("Led"));
		Player.Execute("wait 0.3");
		Assert.Contains("ledOn", Player.Show("Led"));

		// the indicator outlives the scene, until the next scene's own indicator starts and replaces it
		SceneManager.LoadScene("EngineTest");
		Player.Wait(0.1f);
		Assert.Single(Object.FindObjectsOfType<AllinOneDownloadIndicator>());
		Assert.Single(Object.FindObjectsOfType<NodeLedAnim>());
		Assert.DoesNotContain("0.75", Player.Show());
	}
}
