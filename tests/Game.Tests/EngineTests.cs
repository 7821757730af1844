// The first commit's scripts on the engine stand-in: a scene's scripts wake, start, update, run coroutines and tweens over the frames, and show their text.
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[Collection("Player")]
public class EngineTests
{
	[Fact]
	public void SceneScriptsRunOverTheFrames()
	{
		Player.RealTime = false;
		Player.AddScene("EngineTest", () =>
		{
			new GameObject("Led").AddComponent<NodeLedAnim>();
			var manager = new GameObject("SelectChannel").AddComponent<Lobby.SelectChannelManager>();
			var bar = new GameObject("Bar");
			bar.transform.SetParent(manager.transform);
			bar.AddComponent<Slider>();
			manager.Bar = bar.AddComponent<Lobby.ProgressBar>();
			manager.Bar.FinalValue = 1;
			manager.Channels = new[] { "Tien Len", "Xi To" }.Select((game, i) =>
			{
				var text = new GameObject(i.ToString()).AddComponent<Text>();
				text.text = game;
				text.gameObject.AddComponent<Button>();
				text.transform.SetParent(manager.transform);
				return text;
			}).ToArray();
		});
		SceneManager.LoadScene("EngineTest");
		Player.Wait(0.1f);

		// the led blinks by coroutine every 0.3 s: off first, then on
		Assert.DoesNotContain("ledOn", Player.Show("Led"));
		Player.Execute("wait 0.3");
		Assert.Contains("ledOn", Player.Show("Led"));

		// a channel click shows its name, fades the loading bar in, fills the bar, then fades out
		Assert.Equal("", Player.Execute("call Lobby.SelectChannelManager.OnClickChannel 1"));
		var screen = Player.Show("SelectChannel");
		Assert.Contains("GameTittle \"Xi To\"", screen);
		Assert.DoesNotContain("ChannelSelectScene", screen);
		var manager = Object.FindObjectOfType<Lobby.SelectChannelManager>();
		Player.Wait(1f);
		Assert.True(manager.Bar.isActivate);
		Player.Wait(1.5f);
		Assert.False(manager.Bar.isActivate);
		Assert.Equal(0f, manager.Bar.GetComponent<Slider>().value);
		Assert.Equal(0f, manager.GroupLoadingBar.alpha);
	}
}
