/*
 * Pools chat bubbles and flying feeling emoticons for the chat seats. ShowChatBubble takes a
 * bubble from the inactive pool for an empty seat slot, places it at that seat's avatar and starts
 * a coroutine that returns it after five seconds. A second message while the slot is filled only
 * updates the bubble already shown. ShowEmoticonFeeling takes an icon from its own pool, flies it
 * between two avatars, plays its animation with a looping sound and then puts the icon back. Both
 * pools grow by instantiating a prefab whenever they are empty.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;


public class ChatBubbleManager : MonoBehaviour
{
    #region VARIBLE

    [SerializeField]
    private GameObject
        _chatBubblePrefab,
        _iconFeelingPrefab;

    /// <summary>
    /// One slot per seat index, null when that seat shows no bubble; positions index it directly,
    /// so they must lie within its length, which the initializer sets to four.
    /// </summary>
    [SerializeField]
    private GameObject[]
        _listChatBubbleActive = new GameObject[4];

    [SerializeField]
    private List<GameObject>
        _listChatBubbleInacctive = new List<GameObject>(),
        _iconFeelingActive = new List<GameObject>(),
        _iconFeelingInactive = new List<GameObject>();

    private GameObject _bubbleScript;

    #endregion



    #region CONTROL

    // 말풍선 show
    public void ShowChatBubble(int position, string message, int type = 0)
    {
        SoundManager.instance.Play("e_Chat", false);

        // Only a fresh bubble starts the timer; updates to a bubble already shown do not extend
        // it, so it disappears five seconds after the first message.
        if (_listChatBubbleActive[position] == null)
        {
            GameObject BubbleGo = FindChatBubbleInactive(position);
            _listChatBubbleActive[position] = BubbleGo;
            ChatBubbleView bubbleView = BubbleGo.GetComponent<ChatBubbleView>();
            bubbleView.UpdateInfoChatBubble(message, type);
            StartCoroutine(AddIntoChatInactive(_listChatBubbleActive[position], position, 5.0F));
        }
        else
        {
            _listChatBubbleActive[position].GetComponent<ChatBubbleView>().UpdateInfoChatBubble(message, type);
        }
    }

    // 이모티콘 feeling
    public void ShowEmoticonFeeling(int feelingType, int seatFrom, int seatTo)
    {
        Image iconImg = FindIconFeelingInactive();
        iconImg.SetNativeSize();

        // Feeling types are offset by 12 into the emoticon sprite numbering, so feeling 1 uses the
        // "ani_emo13_" frames; frame 1 is shown during the flight.
        int fellingIndex = feelingType + 12;
        iconImg.sprite = SpriteLoader.Instance.GetSprite(string.Format("ani_emo{0:00}_{1}", fellingIndex, 1));
        Vector3 pointFrom = ChatManagerUGUI.Instance.ChatSeat.GetPosAvatarBySeatIndex(seatFrom);
        Vector3 pointTo = ChatManagerUGUI.Instance.ChatSeat.GetPosAvatarBySeatIndex(seatTo);

        iconImg.transform.position = pointFrom;

        ImageAnimation iconAnim = iconImg.transform.GetComponent<ImageAnimation>();

        // After the 0.4 s flight the full animation plays; its completion callback returns the
        // icon to the pool and stops the looping sound started for it.
        iconImg.transform.DOMove(pointTo, 0.4F).OnComplete(
            () =>
            {
                List<Sprite> emoStillList = SpriteLoader.Instance.GetAllSprite(string.Format("ani_emo{0:00}_", fellingIndex));
                string soundType = PlaySoundFeeling(fellingIndex);
                iconAnim.Play(emoStillList, 0.1F, () =>
                {
                    iconImg.gameObject.SetActive(false);
                    _iconFeelingInactive.Add(iconImg.gameObject);
                    _iconFeelingActive.Remove(iconImg.gameObject);
                    SoundManager.instance.Stop(soundType);
                });
            });
    }

    // 이모티콘 feeling 별 sound 처리
    public string PlaySoundFeeling(int feelingType)
    {
        // Matched against the offset sprite index, not the raw feeling type; the returned key is
        // what the caller later stops, and an unmatched value plays nothing and returns an empty
        // string.
        switch (feelingType)
        {
            case (int)EmoticonFeelingKind.DDIND:
                SoundManager.instance.Play("emo_Heart",true);
                return "emo_Heart";
            case (int)EmoticonFeelingKind.CLAPPING_HAND:
                SoundManager.instance.Play("emo_hammer", true);
                return "emo_hammer";
            case (int)EmoticonFeelingKind.CHEER:
                SoundManager.instance.Play("emo_clap", true);
                return "emo_clap";
            case (int)EmoticonFeelingKind.PARTY:
                SoundManager.instance.Play("emo_spray", true);
                return "emo_spray";
            case (int)EmoticonFeelingKind.CHEERS:
                SoundManager.instance.Play("emo_beer", true);
                return "emo_beer";
            case (int)EmoticonFeelingKind.DUMP:
                SoundManager.instance.Play("emo_bucket", true);
                return "emo_bucket";
            default:
                return "";
        }
    }

    #endregion


    #region OBJECTPOOLING

    // 감정 표현 찾기 inactive
    public Image FindIconFeelingInactive()
    {
        // An empty pool gets one new instance, so index 0 below always exists.
        if (_iconFeelingInactive.Count <= 0)
        {
            GameObject IconGo = Instantiate(_iconFeelingPrefab) as GameObject;
            _iconFeelingInactive.Add(IconGo);
        }

        GameObject InactiveIconGo = _iconFeelingInactive[0];
        InactiveIconGo.SetActive(true);
        InactiveIconGo.transform.SetParent(transform);
        InactiveIconGo.transform.localScale = Vector3.one;

        _iconFeelingInactive.RemoveAt(0);
        _iconFeelingActive.Add(InactiveIconGo);

        return InactiveIconGo.GetComponent<Image>();
    }


    // chat inactive
    public IEnumerator AddIntoChatInactive(GameObject bubbleGo, int pos, float time)
    {
        yield return new WaitForSeconds(time);
        // Clears the bubble's message items before hiding it, so the bubble is reused empty.
        ChatBubbleView bubbleView = bubbleGo.GetComponent<ChatBubbleView>();
        bubbleView.AddIntoChatItemInactive();
        bubbleGo.SetActive(false);
        _listChatBubbleInacctive.Add(bubbleGo);
        // Frees the seat slot, so the next message at that seat takes a new bubble.
        _listChatBubbleActive[pos] = null;
    }

    // 말풍선 찾기 inactive 
    public GameObject FindChatBubbleInactive(int postion)
    {
        if (_listChatBubbleInacctive.Count == 0)
        {
            GameObject bubbleGo = Instantiate(_chatBubblePrefab) as GameObject;
            _listChatBubbleInacctive.Add(bubbleGo);
        }

        GameObject inactiveChatGo = _listChatBubbleInacctive[0];
        // Rotation is reset first, so flips from an earlier seat do not stack.
        inactiveChatGo.transform.rotation = Quaternion.identity;
        inactiveChatGo.SetActive(true);
        inactiveChatGo.transform.SetParent(transform);
        inactiveChatGo.transform.localScale = Vector3.one;
        inactiveChatGo.transform.position = ChatManagerUGUI.Instance.ChatSeat.GetPosAvatarBySeatIndex(postion);

        Vector3 point = inactiveChatGo.transform.position;
        // Normalizing keeps the sign, so this tests which side of the world origin the seat is on:
        // a seat on the left or at the centre is mirrored around Y, and a seat in the upper half
        // or at the centre gets the second rotation; a seat exactly at the origin gets both.
        if (point.normalized.x <= 0)
        {
            inactiveChatGo.transform.SetLocalRotateY(180);
        }

        if (point.normalized.y >= 0)
        {   
            inactiveChatGo.transform.SetLocalRotate(180);
        }

        _listChatBubbleInacctive.RemoveAt(0);
        // Also marks the seat slot, so the assignment in ShowChatBubble writes the same object
        // again.
        _listChatBubbleActive[postion] = inactiveChatGo;

        return inactiveChatGo;
    }

    #endregion
}
