using Com.Evlerel.Cydazo.Protocol.Tienlen;

/// <summary>
/// Tienlen table info: the room labels of TableUIManager, with the sort icon placed beside the seed
/// money.
/// </summary>
public class TienlenTableUIManager : TableUIManager
{
	public WidgetLabelSet _iconSort;

	public void SetRoomInfo(int channelType, int channelNum, int roomNum, string password, long seedMoney, MissionInfo missionInfo, long jackpotMoney, bool isShowJackpot)
	{
		SetRoomInfo(channelType, channelNum, roomNum, password, seedMoney, jackpotMoney, isShowJackpot, 0L);
	}

	public override void SetSeedMoney(long lMoney)
	{
		base.SetSeedMoney(lMoney);
		_iconSort.SortPosition(_seedMoney);
	}

	protected override void ShowPopupJackpotHelp()
	{
		PopupUtil.ShowPopup<PopupTienlenJackpotHelp>();
	}
}
