/*
 * Creates each seat's talk bubble and emoticon from the per-seat layout in _createData, then shows
 * talk, emoticon, feeling and remaining-time bubbles on request. Each bubble shown for a seat gets
 * one more than the highest depth among that seat's other visible bubbles, so the newest one draws
 * on top. Feeling effects are pooled and reused once hidden. Remaining-time replies are formatted
 * as HH:MM and toggled on one shared bubble. A coroutine started in Awake shows a notice each time
 * three hours pass.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using TMPro;
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Aiocommon;


/// <summary>
/// 말주머니, 이모티콘, 표정을 관리한다.
/// </summary>
public class BubbleManager : MonoBehaviour
{
    /// <summary>
    /// Seat whose depth list also holds the remaining-time bubble; a negative value or a seat
    /// outside _createData keeps it out of every list.
    /// </summary>
    public int PlayerIndexOfRemainTimeMsg = 3;
    private float _enterRoomTime = -1;
    private const int MinDepthTalkMessage = 0;
    private const float PlayMaxTime = 3 * 60 * 60; // 3시간
    /// <summary>
    /// For each seat index, the bubbles whose depths GetMaxDepth compares; filled once in Awake.
    /// </summary>
    private Dictionary<int, List<BubbleParent>> _bubbleDic = new Dictionary<int, List<BubbleParent>>();
    private List<Bubble_TalkMessage> _playerTalkMessage = new List<Bubble_TalkMessage>();
    private List<Bubble_Emoticon> _playerEmoticon = new List<Bubble_Emoticon>();
    /// <summary>
    /// Pool of feeling effects, grown only when no existing one is hidden.
    /// </summary>
    private List<Bubble_ExpressFeel> _expressFeelList = new List<Bubble_ExpressFeel>();

    [System.Serializable]
    public class CreateInfo
    {
        public UIWidget.Pivot _talkPivot;
        public Transform _talkPos;
        public UIBasicSprite.Flip _emoticonFlip;
        public Transform _emoticonPos;
        public Transform _expressFeelPos;
    }
    public List<CreateInfo> _createData;
    public Bubble_RemainTime _remainTimeTalkMessage;
    public Bubble_TalkMessage _talkPrefab;
    public Bubble_Emoticon _emoticonPrefab;
    public Bubble_ExpressFeel _expressFeelPrefab;

    private void Awake()
    {
        // The templates stay inactive so only their clones appear.
        _talkPrefab.gameObject.SetActive(false);
        _emoticonPrefab.gameObject.SetActive(false);
        _expressFeelPrefab.gameObject.SetActive(false);
        _remainTimeTalkMessage.gameObject.SetActive(false);

        int playerCount = _createData.Count;
        for (int i = 0; i < playerCount; i++)
        {
            if (_bubbleDic.ContainsKey(i) == false)
                _bubbleDic.Add(i, new List<BubbleParent>());
        }

        for (int i = 0; i < playerCount; i++)
        {
            var create = _createData[i];

            var playerTalkMessage = PKUtil.Clone(_talkPrefab, create._talkPos);
            PKUtil.SetLocalPosition(playerTalkMessage, 0f, 0f, 0f);
            var colliderCenter = playerTalkMessage._collider.center;
            // A BottomRight seat mirrors the bubble horizontally: both pivots switch, background
            // and text get the negated prefab x, and the collider center x is negated so the touch
            // area follows.
            if (UIWidget.Pivot.BottomRight == create._talkPivot)
            {
                var prefabBgPosX = _talkPrefab._bubbleBG.transform.localPosition.x;
                var prefabTextPosX = _talkPrefab._text.transform.localPosition.x;

                playerTalkMessage._text.pivot = playerTalkMessage._bubbleBG.pivot = UIWidget.Pivot.BottomRight;
                PKUtil.SetLocalPosition(playerTalkMessage._bubbleBG.gameObject, -prefabBgPosX);
                PKUtil.SetLocalPosition(playerTalkMessage._text.gameObject, -prefabTextPosX);

                colliderCenter.x = -colliderCenter.x;
            }
            else if (UIWidget.Pivot.TopLeft == create._talkPivot)
            {
                // A TopLeft seat mirrors the bubble vertically: background goes to the negated
                // prefab y, and text and arrow go to prefab background y minus their own prefab y
                // (40 and 30 give 10). The arrow flips, and the collider center y is negated.
                var prefabBgPosY = _talkPrefab._bubbleBG.transform.localPosition.y;
                var prefabTextPosY = _talkPrefab._text.transform.localPosition.y;
                var prefabArrowPosY = _talkPrefab._arrow.transform.localPosition.y;

                playerTalkMessage._text.pivot = playerTalkMessage._bubbleBG.pivot = UIWidget.Pivot.TopLeft;
                PKUtil.SetLocalPositionY(playerTalkMessage._bubbleBG.gameObject, -prefabBgPosY);
                PKUtil.SetLocalPositionY(playerTalkMessage._text.gameObject, prefabBgPosY - prefabTextPosY);

                playerTalkMessage._arrow.flip = UIBasicSprite.Flip.Vertically;
                PKUtil.SetLocalPositionY(playerTalkMessage._arrow.gameObject, prefabBgPosY - prefabArrowPosY);


                colliderCenter.y = -colliderCenter.y;
            }
            // Vector3 is a struct, so the edited copy only takes effect once it is assigned back
            // here.
            playerTalkMessage._collider.center = colliderCenter;
            _playerTalkMessage.Add(playerTalkMessage);
            _bubbleDic[i].Add(playerTalkMessage);




            var playerEmoticon = PKUtil.Clone(_emoticonPrefab, create._emoticonPos);
            PKUtil.SetLocalPosition(playerEmoticon, 0f, 0f, 0f);
            playerEmoticon._bg.flip = create._emoticonFlip;
            // A Vertically or Both flip negates the emoticon collider's center x and puts the
            // emoticon sprite at y -15; any other flip puts it at 5.
            if(UIBasicSprite.Flip.Vertically == playerEmoticon._bg.flip || UIBasicSprite.Flip.Both == playerEmoticon._bg.flip)
            {
                colliderCenter = playerEmoticon._collider.center;
                colliderCenter.x = -colliderCenter.x;
                playerEmoticon._collider.center = colliderCenter;

                PKUtil.SetLocalPositionY(playerEmoticon._emoticon.gameObject, -15f);
            }
            else
            {
                PKUtil.SetLocalPositionY(playerEmoticon._emoticon.gameObject, 5f);
            }
            
            _playerEmoticon.Add(playerEmoticon);
            _bubbleDic[i].Add(playerEmoticon);
        }


        // Registers the remain-time bubble under its seat so bubbles there stack against it; the
        // Contains check stops a second add.
        if (0 <= PlayerIndexOfRemainTimeMsg 
            && true == _bubbleDic.ContainsKey(PlayerIndexOfRemainTimeMsg)
            && false == _bubbleDic[PlayerIndexOfRemainTimeMsg].Contains(_remainTimeTalkMessage))
        {
            _bubbleDic[PlayerIndexOfRemainTimeMsg].Add(_remainTimeTalkMessage);
        }

        StartCoroutine(CoTimer());
    }

    /// <summary>
    /// Only sends the request; nothing here shows the bubble.
    /// </summary>
    public void RequestTimeRemain()
    {
        Google.Protobuf.IMessage message = null;
        message = new AIOGetTimeRemainRequest();
        RoomNetworkManager.Instance.SendMessage(message);
    }

    private void OnDestroy()
    {
        // Ends CoTimer together with this object.
        StopAllCoroutines();
    }

    public void Initialize()
    {
    }

    public void SetGameStart()
    {
    }

    /// <summary>
    /// Returns the highest _maxDepth among the seat's visible bubbles other than useObject, never
    /// below MinDepthTalkMessage; an unknown seat gives 0. Callers add 1, so with a visible talk
    /// bubble at depth 4, an emoticon shown on that seat gets 5.
    /// </summary>
    private int GetMaxDepth(int playerClientIndex, BubbleParent useObject)
    {
        int maxDepth = MinDepthTalkMessage;
        if (_bubbleDic.ContainsKey(playerClientIndex) == false)
            return maxDepth;

        var bubbleParent = _bubbleDic[playerClientIndex];
        for (int i = 0; i < bubbleParent.Count; i++)
        {
            var parent = bubbleParent[i];
            // Skipping useObject keeps a bubble that is shown again from climbing above its own
            // current depth each time.
            if (true == parent._bShow && maxDepth < parent._maxDepth && useObject != parent)
            {
                maxDepth = parent._maxDepth;
            }
        }

        return maxDepth;
    }

    /// <summary>
    /// 플레이어의 말주머니를 보이게한다.
    /// </summary>
    /// <param name="playerClientIndex"></param>
    /// <param name="message"></param>
    public void ShowTalkMessage(int playerClientIndex, string message)
    {
        // The list is indexed directly, so playerClientIndex must be below the seat count.
        var bubbleTalk = _playerTalkMessage[playerClientIndex];
        bubbleTalk.Show(message, GetMaxDepth(playerClientIndex, bubbleTalk) + 1);
    }

    /// <summary>
    /// 플레이어의 이모티콘을 보이게한다.
    /// </summary>
    /// <param name="playerClientIndex"></param>
    /// <param name="emoticonIndex"></param>
    public void ShowEmoticon(int playerClientIndex, int emoticonIndex)
    {
        var bubbleEmoticon = _playerEmoticon[playerClientIndex];
        bubbleEmoticon.ShowAnimationView(emoticonIndex, GetMaxDepth(playerClientIndex, bubbleEmoticon) + 1);
    }

    /// <summary>
    /// 감정 표현에 대한 이펙트를 보여준다. 보여줄 이펙트 종류를 늘리면 하트프리팹에서 추가적으로 이펙트의 종류에 대해 설정을 해주어야한다.
    /// 지금은 하트만 된다고 가정하고 하드코딩 했다.
    /// </summary>
    /// <param name="playerClientIndex1"></param>
    /// <param name="playerClientIndex2"></param>
    /// <param name="feelIndex"></param>
    public void ShowExpressFeeling(int playerClientIndex1, int playerClientIndex2, int feelIndex)
    {
        Bubble_ExpressFeel expressFeel = null;
        // Reuses the first hidden effect before cloning a new one.
        for (int i = 0; i < _expressFeelList.Count; i++)
        {
            if (_expressFeelList[i]._bShow == false)
            {
                expressFeel = _expressFeelList[i];
                break;
            }
        }

        if (null == expressFeel)
        {
            expressFeel = PKUtil.Clone(_expressFeelPrefab, transform);
            _expressFeelList.Add(expressFeel);
        }

        // For a viewer, index -1 maps to the last seat in _createData.
        if (MyInfo.Instance.isViewer && playerClientIndex1 == -1)
        {
            playerClientIndex1 = _createData.Count - 1;
        }
        var depth1 = GetMaxDepth(playerClientIndex1, expressFeel);
        var depth2 = GetMaxDepth(playerClientIndex2, expressFeel);
        // Takes the higher of both seats' depths so the effect draws above the bubbles of both
        // seats.
        var depthMax = depth1 < depth2 ? depth2 : depth1;
        Vector3 fromPos = _createData[playerClientIndex1]._expressFeelPos.localPosition;
        Vector3 toPos = _createData[playerClientIndex2]._expressFeelPos.localPosition;
        expressFeel.Show(fromPos, toPos, feelIndex, depthMax + 1);
    }


    public void showRemainTime(AIOGetTimeRemainReply reply)
    {
        // Remaining seconds are truncated to whole minutes: 5430 gives 90 minutes, shown as 01:30
        // in green; 1500 gives 25 minutes, shown as 00:25 in red.
        var longValueReturn = (int)reply.RemainTime;
        int minSec = 60;
        int minTime = longValueReturn / minSec;
        int hourTime = minTime / 60;
        int minTimeReturn = minTime % 60;

        string hourString;
        if (hourTime < 10)
        {
            hourString = "0" + hourTime.ToString();
        }
        else
        {
            hourString = hourTime.ToString();
        }

        string minTimeString;
        if (minTimeReturn < 10)
        {
            minTimeString = "0" + minTimeReturn.ToString();
        }
        else
        {
            minTimeString = minTimeReturn.ToString();
        }

        // Together the two tests mean green for 30 or more minutes in total and red below that.
        if (minTimeReturn >= 30 || hourTime > 0)
        {
            _remainTimeTalkMessage._text.color = Color.green;
        }
        else
        {
            _remainTimeTalkMessage._text.color = Color.red;
        }

        OnBtnRemainTime(hourString + ":" + minTimeString);
    }

    /// <summary>
    /// Toggles the bubble: a call while it is visible hides it and ignores the time.
    /// </summary>
    public void OnBtnRemainTime(string time)
    {
        if (false == _remainTimeTalkMessage._bShow)
        {
            SoundManager.PlaySound("e_Chat", false);
            _remainTimeTalkMessage.Show(time, GetMaxDepth(PlayerIndexOfRemainTimeMsg, _remainTimeTalkMessage) + 1);
        }
        else
        {
            _remainTimeTalkMessage.Hide();
        }
    }

    /// <summary>
    /// Unlike showRemainTime, rounds any leftover seconds up to a whole minute and carries into the
    /// hour: 3599 seconds is 0 h 59 min 59 s, becomes 60 minutes, and returns 01:00.
    /// </summary>
    string GetTimeString(long value)
    {
        TimeSpan t1 = new TimeSpan(value * TimeSpan.TicksPerSecond);
        int hour = (int)t1.TotalHours;
        int min = t1.Minutes;
        if (t1.Seconds > 0)
            min++;  // 초단위 0보다 크면 분에 1을 더해준다


        if (min == 60)
        {
            hour++;
            min = 0;
        }

        return hour.ToString("D2") + ":" + min.ToString("D2");
    }

    /// <summary>
    /// Checks once a second; once more than three hours of Time.time have passed since the count
    /// began, it shows the notice and restarts the count, so the notice repeats every three hours.
    /// </summary>
    IEnumerator CoTimer()
    {
        _enterRoomTime = Time.time;
        while (true)
        {
            if (PlayMaxTime < Time.time - _enterRoomTime)
            {
                NoticeManager.instance.ShowNotice<NoticeToast>(string.Format("{0}\n{1}", "@Xito_PlayOver3Hour".Translate(), "@Xito_OverPlayMessage".Translate()));
                _enterRoomTime = Time.time;
            }

            yield return new WaitForSeconds(1.0f);
        }
    }
}
