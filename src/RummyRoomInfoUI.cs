/*
 * Fills the room-info labels from a RummyRoomStateInfo, clearing them on null. The info is kept in
 * _info for the lock handler, so SetRoomInfo must run with non-null info before a lock tap. Each
 * tap types either the password or the room-number label into roomText one character at a time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using DG.Tweening;
using Com.Evlerel.Cydazo.Protocol.Holla;

public class RummyRoomInfoUI : MonoBehaviour
{
    public Text channelText;
    public Text roomText;
    public Text missionText;
    public Text goldText;
    public Button lockButton;
    public RemainTimeView remainTime;

    private RummyRoomStateInfo _info = null;
    private bool _isShowRoomNo = true;
    private Coroutine _showPasswordRoutine = null;
    
    public void SetRoomInfo(RummyRoomStateInfo info)
    {
        _info = info;
        if (info == null)
        {
            Reset();
            return;
        }

        // 채널 정보
        if (channelText)
            channelText.text = GetChannelText(info.ChannelType, info.ChannelNo);

        // 방번호
        if (roomText)
            roomText.text = LocalizingStringManager.GetString("@Xito_RoomNum")+" "+ info.RoomNo.ToString();

        // 미션 정보
        if (missionText)
        {
            string resValue = "";
            string hashKeyName = "@Rummy_RoomType_";
            // Room type values 2 and up read NoMission, lower ones Mission; even values read
            // Chain, odd NoChain, so type 3 gives the NoMission and NoChain keys.
            resValue += LocalizingStringManager.GetString($"{hashKeyName}{((int)(RummyGameManager.Instance.roomType) >= 2 ? "NoMission" : "Mission")}");
            resValue += "-";
            resValue += LocalizingStringManager.GetString($"{hashKeyName}{((int)(RummyGameManager.Instance.roomType) % 2 == 0 ? "Chain" : "NoChain")}");
            missionText.text = resValue;
        }

        // 베팅 정보
        if (goldText)
            goldText.text = PKUtil.ToMoneyString(info.Stake) ?? "";
        
        // 잠겨있는지 아닌지
        if (lockButton)
            lockButton.gameObject.SetActive(!string.IsNullOrEmpty(info.Password));
    }

    public void Reset()
    {
        // If any of the four labels is unassigned, none of them is cleared.
        if (!channelText || !roomText || !missionText || !goldText)
            return;
        
        channelText.text = "";
        roomText.text = "";
        missionText.text = "";
        goldText.text = "";
    }
    
    private string GetChannelText(int channelType, int channelNo)
    {
        return $"{PKUtil.ParseChannelType1(channelType)}-{channelNo}";
    }

    public void OnTouchLockButton()
    {
        string roomCode = string.Concat(LocalizingStringManager.GetString("@Xito_RoomNum"), " ", _info.RoomNo.ToString());

        // Stopping the previous typing keeps two coroutines from writing roomText at once.
        if (_showPasswordRoutine != null)
            StopCoroutine(_showPasswordRoutine);
        _showPasswordRoutine = StartCoroutine(ShowPassword(_isShowRoomNo ? _info.Password : roomCode));
        // The flag starts true, so the first tap shows the password and the next restores the room
        // number.
        _isShowRoomNo = !_isShowRoomNo;
    }

    private IEnumerator ShowPassword(string str)
    {
        // Characters appear 0.1 s apart, so four characters finish at 0.3 s; an empty string
        // leaves roomText unchanged.
        string word = "";
        foreach (var _char in str)
        {
            word += _char;
            if (roomText)
                roomText.text = word;
            yield return new WaitForSeconds(0.1f);
        }
    }
    
    public void OnTouchClockButton()
    {
        remainTime.OnBtn();
    }
}
