// Popups as the login and lobby code opens them: a message popup shows its text, and its OK button hides it before the callback runs.
using SELRATRA;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[Collection("Player")]
public class UiTests
{
	// The scene's PopupUtil with the message template, as AddResourceManager hands it over
	static void LoadPopupScene()
	{
		// no popup left over from an earlier test
		Player.Reset();
		Player.RealTime = false;
		// the string table of the project's Resources folder
		Resources.Load<LocalizingString>("StringData");
		Player.AddScene("UiTest", () =>
		{
			var util = new GameObject("PopupUtil").AddComponent<PopupUtil>();
			util.AddPopup(Resources.Load<PopupMessage>("PopupMessage"));
			util.AddPopup(Resources.Load<PopupMessage>("PopupCongraturation"));
		});
		SceneManager.LoadScene("UiTest");
		Player.Wait(0.1f);
	}

	[Fact]
	public void MessagePopupShowsItsTextAndRunsItsCallbackOnOk()
	{
		LoadPopupScene();

		// an error of the login: OK retries, which opens the next message of the same type
		int retries = 0;
		PopupUtil.ShowMessagePopup("Notice", "Config load failed", () =>
		{
			retries++;
			PopupUtil.ShowMessagePopup("Notice", "Retry " + retries, () => retries++);
		});
		Player.Frame();
		string screen = Player.Show();
		Assert.Contains("\"Notice\"", screen);
		Assert.Contains("\"Config load failed\"", screen);
		Assert.DoesNotContain("btnCancel", screen);

		Assert.Equal("", Player.Execute("click btnOK"));
		Assert.Equal(1, retries);
		screen = Player.Show();
		Assert.DoesNotContain("Config load failed", screen);
		Assert.Contains("\"Retry 1\"", screen);
		Assert.Single(PopupManager.Instance.showingPopups);

		Player.Execute("click btnOK");
		Assert.Equal(2, retries);
		Assert.Empty(PopupManager.Instance.showingPopups);
		Assert.DoesNotContain("Retry", Player.Show());
	}

	[Fact]
	public void NoticeOkHidesBeforeItsCallbackClosesThePopupBelow()
	{
		LoadPopupScene();

		// the safe's password change succeeded: OK of the notice also closes the form below it
		PopupMessage form = PopupUtil.ShowPopup<PopupMessage>("PopupCongraturation");
		PopupUtil.ShowMessagePopup("Notice", "Password changed", MonoSingleton<PopupManager>.Instance.HideHighestOne);
		Player.Frame();
		Assert.Equal(2, System.Linq.Enumerable.Count(PopupManager.Instance.showingPopups));

		Player.Execute("click PopupMessage/btnOK");
		Assert.Empty(PopupManager.Instance.showingPopups);
		Assert.False(form);
		Assert.DoesNotContain("Password changed", Player.Show());
	}
}
