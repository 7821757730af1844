/*
 * Shows one lobby channel entry as a fixed free-for-all channel and sends the enter-channel
 * request for the current game when its button is pressed. SetInfo stores the channel info that
 * IsAbleToJoinChannel later reads, so SetInfo must be called first. LocalizeText refreshes the
 * translated texts.
 */
using System.Collections.Generic;
using UnityEngine;
using SELRATRA;

public class AIOLobbyChannelItem : MonoBehaviour, ILobbyChannelItem, ILocalizeLanguageReceiver
{
	public UILabel channelNameText;
	public UISprite gaugeUI;
	public UISprite background;
	private const string CHANNEL_CLASS_PRENAME = "player_class_";

	public GameObject _class_parent;
	public GameObject _class_object;
	public GameObject handAnimationObject;
	private AIOChannelItemInfo info;
	

	List<long> _listSeedMoney = new List<long>
			{ 1, 2, 3, 4, 5 };

	public UILabel _seedMoney;
	public UILabel _limitMoney;
	public GameObject _limitBackground;
	public UILabel _classUser;

	//LEGACY FRIENDS
	public UILabel _friendLabel;
	//LEGACY FRIENDS END

	//LEGACY JOIN BUTTON
	public UISprite _playnowSprite;
	//END

	private const int NUMLIMITCHECK = 1000000;

	private long maxJoinChannelValue;
	private long minJoinChannelValue;

	/// <summary>
	/// The entry always shows the green circle, the name Free All, a full gauge and the translated
	/// play label, whatever the channel data; only the stored info depends on the argument.
	/// </summary>
	public void SetInfo(AIOChannelItemInfo channelInfo, bool isActive)
	{
		info = channelInfo;

		background.spriteName = "circle_channel_green";
		channelNameText.text = "Free All";
		gaugeUI.fillAmount = 1;
		_classUser.text = "@ChannelItem_Play".Translate();
	}

	public void SetInfo(ChannelItemInfo channelInfo)
	{
	}



	public GameObject GetGameobject()
	{
		return this.gameObject;
	}

	#region older join channel methods
	/// <summary>
	/// Both bounds are exclusive: with min 1000 and max 5000, money of 1000 or 5000 returns false
	/// and 2500 returns true.
	/// </summary>
	public bool IsAbleToJoinChannel()
	{
		long gameMoney = MyInfo.Instance.GameMoney;

		if (gameMoney > info.minJoinChannelMoney && gameMoney < info.maxJoinChannelMoney)
		{
			return true;
		}
		

		return false;
	}

	public void OnBtnJoinChannel()
	{
		SoundManager.PlaySound("click"); ;
		// Each game type maps to its own channel ID ending in :FreeAll; any other game type only
		// plays the click sound.
		switch (GameModeManager._instance.CurrentGameType)
		{	
			case GameType.Bixa:
				LobbySceneManager.Instance.ReqEnterChannel("BIXA:FreeAll");
				break;
			case GameType.Tienlen:
				LobbySceneManager.Instance.ReqEnterChannel("TIENLEN:FreeAll");
				break;
			case GameType.TienlenVS:
				LobbySceneManager.Instance.ReqEnterChannel("TIENLEN_1_1:FreeAll");
				break;
			case GameType.Holla:
				LobbySceneManager.Instance.ReqEnterChannel("HOLLA:FreeAll");
				break;
			case GameType.Xito:
				LobbySceneManager.Instance.ReqEnterChannel("XITO:FreeAll");
				break;
		}
	}
    #endregion

    #region LocalizeTextMethod
    public void LocalizeText()
    {
		// Above this threshold the limit label shows the minimum followed by the translated
		// Unlimited text; otherwise the label is left as it is.
		if(maxJoinChannelValue > 9223372036854L)
        {
			_limitMoney.text = PKUtil.ToMoneyString(minJoinChannelValue) + " ~ " + "@Unlimited".Translate();
		}
	
		// Unity's object check skips the sprite when it is unassigned or destroyed.
		if (_playnowSprite)
		{
			_playnowSprite.spriteName = "@ChannelItem_Play".Translate();
		}
	}
    #endregion
}
