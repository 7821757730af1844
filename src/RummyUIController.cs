/*
 * Singleton controller that forwards room state to its assigned info panel, skipping when none is
 * assigned.
 */
using UnityEngine;
using UnityEngine.UI;

public class RummyUIController : BaseControllerSingleTon<RummyUIController>
{
	public RummyRoomInfoUI infoUI;
	
	public void SetRoomInfo(Com.Evlerel.Cydazo.Protocol.Holla.RummyRoomStateInfo info)
	{
		if (!infoUI)
			return;
		infoUI.SetRoomInfo(info);
	}
}
