// The social, reward, safe-box and shop jobs of the lobby, driven as a user would, against the server stand-in.
using System;
using System.IO;
using SELRATRA;
using UnityEngine;
using Xunit;

[Collection("Player")]
public class SocialTests
{
	// L42, L49: free gold raises the gold once and a second claim is refused; a gift code is
	// redeemed once, a code over 15 characters is ignored by the client.
	[Fact]
	public void FreeGoldAndAGiftCodeAreGivenOnce()
	{
		GameServer.Rewards.GiftCodes["SPRING"] = 7000;
		GameServer.Rewards.StartLevel = 20;
		GameServer.Server server = GameServer.Server.Start();
		try
		{
			LogIn(server);
			Player.Execute("call LobbyTopBottomUI.OnBtnGoldFree");
			Until(() => Shown("PopupMessage"));
			Player.Execute("click btnOK");
			Until(() => Gold() == "105,000");
			Assert.Equal("105,000", Gold());
			Player.Execute("call LobbyTopBottomUI.OnBtnGoldFree");
			Player.Wait(1f);
			Player.Execute("click btnOK");
			Player.Wait(0.5f);
			Assert.Equal("105,000", Gold());

			PopupUtil.ShowPopup<PopupSendCodeInput>();
			Player.Execute("type _InputCode SPRING-TOO-LONG-CODE");
			Player.Execute("call PopupSendCodeInput.OnBtnOk");
			Player.Wait(1f);
			Assert.Equal("105,000", Gold());
			for (int i = 0; i < 2; i++)
			{
				PopupUtil.ShowPopup<PopupSendCodeInput>();
				Player.Execute("type _InputCode SPRING");
				Player.Execute("call PopupSendCodeInput.OnBtnOk");
				Until(() => Gold() == "112,000" && !Shown("PopupSendCodeInput"));
			}
			Player.Wait(1f);
			Assert.Equal("112,000", Gold());
		}
		finally
		{
			GameServer.Rewards.StartLevel = 1;
			server.Stop();
		}
	}

	// L54-L56: the first visit creates the safe's password, a deposit and a withdrawal move gold
	// between hand and safe, a wrong password is refused.
	[Fact]
	public void SafeBoxKeepsGoldBehindItsPassword()
	{
		GameServer.Server server = GameServer.Server.Start();
		try
		{
			LogIn(server);
			Player.Execute("call LobbyTopBottomUI.OnBtnSafe");
			Until(() => Shown("PopupSafePassword"));
			Player.Execute("type passwordInput 2468");
			Player.Execute("call PopupSafePassword.OnBtnOK");
			Until(() => Shown("PopupMessage"));
			Player.Execute("click btnOK");
			Until(() => Shown("PopupSafe"));

			Row().OnBtn();
			Player.Execute("call PopupSafe.OnBtnDeposit");
			Until(() => Gold() == "90,000");
			Assert.Contains("safeMoneyText \"10,000\"", Player.Show("PopupSafe"));
			Row().OnBtn();
			Player.Execute("call PopupSafe.OnBtnWithdraw");
			Until(() => Gold() == "100,000");
			Assert.Equal("100,000", Gold());

			Player.Execute("call PopupSafe.OnReceiveEscape");
			Player.Execute("call LobbyTopBottomUI.OnBtnSafe");
			Until(() => Shown("PopupSafePassword"));
			Player.Execute("type passwordInput 1111");
			Player.Execute("call PopupSafePassword.OnBtnOK");
			Player.Wait(1f);
			Assert.False(Shown("safeMoneyText"), Player.Show());
		}
		finally
		{
			server.Stop();
		}
	}

	// L61, L62: the shop opens with the server's products; a scratch card the server does not hold
	// is refused and the gold stays.
	[Fact]
	public void ShopRefusesAScratchCardTheServerDoesNotHold()
	{
		GameServer.Server server = GameServer.Server.Start();
		try
		{
			LogIn(server);
			Player.Execute("call LobbyTopBottomUI.OnBtnShop");
			Until(() => Shown("PopupShopAIO"));
			Player.Execute("call PopupShopAIO.ChangeCardType 2");
			Player.Execute("call PopupShopAIO.ChangeCardValue 3");
			Player.Execute("type serialNumberInput 10001234");
			Player.Execute("type cardNumberInput 99998888");
			Player.Execute("call PopupShopAIO.OnBtnBuy");
			Until(() => Shown("PopupMessage"));
			Assert.True(Shown("PopupMessage"), Player.Show());
			Assert.Equal("100,000", Gold());
		}
		finally
		{
			server.Stop();
		}
	}

	// The safe's first amount row (10,000).
	static PopupSafe_Item Row()
	{
		return Array.Find(UnityEngine.Object.FindObjectsOfType<PopupSafe_Item>(), item => item.name != "_itemPrefab" && item.gameObject.activeInHierarchy);
	}

	static string Gold()
	{
		string panel = Player.Show("userInfoUI");
		int at = panel.IndexOf("goldText \"", StringComparison.Ordinal) + 10;
		return at < 10 ? "" : panel.Substring(at, panel.IndexOf('"', at) - at);
	}

	// An active object of that name is on screen.
	static bool Shown(string name)
	{
		return System.Text.RegularExpressions.Regex.IsMatch(Player.Show(), "^ *" + name + "( |$)", System.Text.RegularExpressions.RegexOptions.Multiline);
	}

	static void LogIn(GameServer.Server server)
	{
		Player.RealTime = true;
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "social-" + Guid.NewGuid().ToString("N"));
		Example.Start(server.ConfigUrl, server.Host + ":" + server.HttpPort);
		Until(() => Player.Show().Contains("loginButtons"));
		Player.Execute("call AllInOneLoginManager.loginGuest");
		Player.Execute("click btnOK");
		Until(() => Player.Show().Contains("\"Guest1\""));
	}

	// Frames (the network keeps working) until the screen shows it, at most 15 s.
	static void Until(Func<bool> shown)
	{
		for (int i = 0; i < 60 && !shown(); i++)
		{
			Player.Wait(0.25f);
		}
	}
}
