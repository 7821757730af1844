/*
 * Shows one player's nickname and formatted money, and toggles its own GameObject.
 */
using UnityEngine;

public class LobbyRoomPlayerItem : MonoBehaviour
{
	public UILabel nicknameText;
	public UILabel goldText;

	public void SetInfo(LobbyRoomPlayerInfo info)
	{
		nicknameText.text = info.nickname;
		goldText.text = PKUtil.ToMoneyString(info.money);
	}

	public void Show()
	{
		gameObject.SetActive(true);
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}
}
