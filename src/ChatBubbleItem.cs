/*
 * Shows one chat entry in a bubble, either as text when type is 0 or as a frame animation for any
 * other type.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class ChatBubbleItem : MonoBehaviour
{
    public TMP_Text TxtMessager;
    public Image IconImg;
    public Image BgImg;
    public void ShowMessage(string messager, int type)
    {
        if (type == 0)
        {
            TxtMessager.gameObject.SetActive(true);
            IconImg.gameObject.SetActive(false);
            TxtMessager.text = messager;
        }
        else
        {
            TxtMessager.gameObject.SetActive(false);
            IconImg.gameObject.SetActive(true);
            ShowBubbleEmoticon(type);
        }
    }

    public void ShowBubbleEmoticon(int type, System.Action onComplete = null)
    {
        // Frames are looked up by a prefix built from the type padded to two digits, so type 3
        // gives "ani_emo03_", and they play at 0.1 s per frame.
        List<Sprite> emoStillList = SpriteLoader.Instance.GetAllSprite("ani_emo" + string.Format("{0:00}", type) + "_");
        IconImg.transform.GetComponent<ImageAnimation>().Play(emoStillList, 0.1F, onComplete);
    }
}
