/*
 * The lobby header for the local player, showing photo, level grade with a progress gauge, gold,
 * cash, nickname, class and VIP icon, plus buttons for profile, shop popups and a remaining-time
 * bubble. Awake stores the component in the static Instance, subscribes OnUpdateVip to LobbyVIP
 * and hides buttons according to client settings, and OnDestroy removes that subscription.
 * SetUserInfo stores a UserInfoCalveFen record and fills every widget from it.
 * UpdateUserCurrencyInfo writes new currency values into that record, falling back to MyInfo's
 * record if none was set, and then refreshes the labels. Start runs a never-ending coroutine that
 * plays a randomly chosen icon effect every few seconds.
 */
using System.Collections;

using System.Collections.Generic;

using Com.Evlerel.Cydazo.Protocol.Common;

using SELRATRA.Network;

using System;



using UnityEngine;

using UnityEngine.UIElements;


using Debug = UnityEngine.Debug;
#pragma warning disable CS0618

public class LobbyUserInfoUI : MonoBehaviour

{

    /// <summary>
    /// EffectAnimation indexes into this list at random, so it must hold at least one entry.
    /// </summary>
    public List<UISpriteAnimation> iconEffectList = new List<UISpriteAnimation>();



    [SerializeField]

    public ProfilePhotoComponent profilePhoto;

    [SerializeField]

    public UISprite levelIcon;

    [SerializeField]

    public UISprite VipIcon;

    [SerializeField]

    public UISprite levelGauge;

    [SerializeField]

    public UILabel levelText;

    [SerializeField]

    public UILabel goldText;

    [SerializeField]

    public UILabel cashText;

     [SerializeField]

    public UILabel nicknameText;

    [SerializeField]

    public GameObject remainTimeBubble;

    [SerializeField]

    public GameObject cashUI;

    [SerializeField]

    public GameObject timeUI;

    [SerializeField]

    public GameObject timeBubbleUI;

    [Header("buttons")]

    public GameObject s;

    public GameObject c;

    public UISprite classIcon;



    public static LobbyUserInfoUI Instance;



    /// <summary>
    /// Null until SetUserInfo or UpdateUserCurrencyInfo; SetUserMoney dereferences it without a
    /// check.
    /// </summary>
    private UserInfoCalveFen userInfo;



    private readonly string LEVEL_ICON_IMAGE_PREFIX = "Img_GradeB_";



    private bool isInitailized = false;



    public bool IsInitialized

    {

        get { return isInitailized; }

    }



    private void Awake()

    {

        // The most recently awakened panel replaces any earlier one in Instance.
        Instance = this;

        SingletonDontDestroy<LobbyVIP>.Instance.OnUpdateVip += OnUpdateVip;

        cashUI.SetActive(true);

        // The settings "s" and "c" are cast to bool, and a false value hides the matching button.
        if (!(bool)VPokerConfigData.Instance.GetClientSetting("s"))

        {

            s.SetActive(false);

        }

        if (!(bool)VPokerConfigData.Instance.GetClientSetting("c"))

        {

            c.SetActive(false);

        }
    }



    private void OnDestroy()

    {

        // Removes the handler so LobbyVIP no longer calls into this destroyed panel.
        SingletonDontDestroy<LobbyVIP>.Instance.OnUpdateVip -= OnUpdateVip;

    }



    private void Start()

    {

        StartCoroutine("EffectAnimation");

    }



    private IEnumerator EffectAnimation()

    {

        // Waits one frame before the loop starts.
        yield return null;

        int index = 0;

        while (true)

        {

            yield return new WaitForSeconds(UnityEngine.Random.Range(2f, 4f));



            // The integer Range excludes its upper bound, so index runs from 0 to Count - 1.
            index = UnityEngine.Random.Range(0, iconEffectList.Count);



            iconEffectList[index].gameObject.SetActive(true);

            iconEffectList[index].Play();

            // Waits until the chosen animation stops, then deactivates every effect, leaving only
            // one visible at a time.
            yield return new WaitUntil(delegate { return !iconEffectList[index].isPlaying; });

            foreach (UISpriteAnimation item in iconEffectList)

            {

                item.gameObject.SetActive(false);

            }

        }

    }



    public void SetUserInfo(UserInfoCalveFen info)

    {

        userInfo = info;

        profilePhoto.SetInfo(new ProfilePhotoInfo(userInfo.Sex, userInfo.PhotoPath, userInfo.IsC));

        SetLevel(userInfo.Level);

        SetGold(userInfo.CurrencyInfo.GameMoney);

        SetNickName(userInfo.Nickname);

        SetCash(userInfo.CurrencyInfo.Oncash);



        SetClass(userInfo.CurrencyInfo.ClassType);



        VipIcon.gameObject.SetActive(true);
        // The icon is switched on first, and SetImgVip turns it off again when the VIP level is 0
        // or below, or beyond its sprite list.
        SingletonDontDestroy<LobbyVIP>.Instance.SetImgVip(VipIcon, userInfo.CurentVipLevel);

    }



    public void SetUserMoney(long money)

    {

        // Shows the gold already stored in userInfo.
        SetGold(userInfo.CurrencyInfo.GameMoney);

    }



    public void UpdateUserCurrencyInfo(UserCurrencyInfo userCurrencyInfo)

    {

        if (userInfo == null)

        {

            // When no record was set, MyInfo's record is used and the photo is filled from it
            // once.
            userInfo = MyInfo.Instance.GetUserInfo();

            profilePhoto.SetInfo(new ProfilePhotoInfo(userInfo.Sex, userInfo.PhotoPath, userInfo.IsC));

        }

        userInfo.CurrencyInfo.GameMoney = userCurrencyInfo.GameMoney;

        userInfo.CurrencyInfo.Oncash = userCurrencyInfo.Oncash;

        userInfo.CurrencyInfo.ClassType = userCurrencyInfo.ClassType;



        // Level does not change here, but it is redrawn together with the currency labels.
        SetLevel(userInfo.Level);

        SetGold(userInfo.CurrencyInfo.GameMoney);

        SetCash(userInfo.CurrencyInfo.Oncash);

        SetClass(userInfo.CurrencyInfo.ClassType);

    }



    public void OnUpdateVip(int currentVip)

    {

        VipIcon.gameObject.SetActive(true);

        SingletonDontDestroy<LobbyVIP>.Instance.SetImgVip(VipIcon, currentVip);
    }



    private void SetLevel(float level)

    {

        levelIcon.spriteName = LEVEL_ICON_IMAGE_PREFIX + PKUtil.ConvertLevelToGrade(level).ToString();

        // The integer part is the displayed level and the fraction fills the gauge, so 7.35 shows
        // "LV. 7" with the gauge 35% full.
        levelGauge.fillAmount = level - ((int)level);

        levelText.text = "LV. " + ((int)level).ToString();

    }



    private void SetGold(long gold)

    {

        goldText.text = PKUtil.ToMoneyString(gold);

    }



    private void SetNickName(string nickname)

    {

        nicknameText.text = nickname;

    }



    private void SetCash(long cash)

    {

        cashText.text = PKUtil.ToMoneyString(cash);

    }



    private void SetClass(int level)

    {

        // The Unity object check skips the class icon when none is assigned; MakePixelPerfect
        // resizes the sprite to its native size.
        if (classIcon)

        {

            classIcon.spriteName = PKUtils.GetClassSpriteName(level);

            classIcon.MakePixelPerfect();

        }

    }



    private void HideRemainTime()

    {

        remainTimeBubble.SetActive(false);

    }



    #region UI Event Handler

    public void OnBtnProfilePhoto()

    {
        PopupUtil.ShowPopup<PopupMyInfo>().SetPopupInfo(profilePhoto, MyInfo.Instance.Comment);

    }



    public void OnBtnPlayerInfo()

    {

        LobbySceneManager.Instance.RequestUserDetailInfo(MyInfo.Instance.CydazoID, MyInfo.Instance.NIckname, profilePhoto);

    }



    public void OnBtnTheCharge()

    {

        // Any open shop popup is hidden before shopType is changed and the popup is shown again.
        PopupShopAIO popup = PopupUtil.FindPopup<PopupShopAIO>();

        if (popup != null)

        {

            popup.Hide();

        }

        // The setting chooses shop type 1 when true and 2 otherwise; only type 1 also requests
        // user info and shows a notice message.
        if ((bool)VPokerConfigData.Instance.GetClientSetting("theEnableGame"))

        {

            PopupShopAIO.shopType = 1;

        }

        else

        {

            PopupShopAIO.shopType = 2;

        }

        PopupUtil.ShowPopup<PopupShopAIO>();

        if (PopupShopAIO.shopType == 1)

        {

            LobbySceneManager.Instance.ReqUserInfo();

            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@ALERT"));

        }

    }



    public void OnBtnGoldCharge()

    {

        PopupShopAIO popup = PopupUtil.FindPopup<PopupShopAIO>();

        if (popup != null)

        {

            popup.Hide();

        }

        // Always opens shop type 2, regardless of the client setting.
        PopupShopAIO.shopType = 2;

        PopupUtil.ShowPopup<PopupShopAIO>();

    }

    public void OnBtnInApp()
    {
        PopupShopAIO popup = PopupUtil.FindPopup<PopupShopAIO>();

        if (popup != null)

        {

            popup.Hide();

        }

        // Always opens shop type 3.
        PopupShopAIO.shopType = 3;

        PopupUtil.ShowPopup<PopupShopAIO>();

    }

    public void OnBtnCashCharge()

    {

    }



    public void RequestTimeRemain()

    {

        SELRATRANetworkSender.Request(new GetTimeRemainRequest(), "", 2000, 3, true);

    }



    public void OnBtnTime()

    {

        // Showing the bubble schedules it to hide after 3 s, and hiding it by hand cancels that
        // pending call so it cannot fire later.
        if (!remainTimeBubble.activeInHierarchy)

        {

            remainTimeBubble.SetActive(true);

            Invoke("HideRemainTime", 3f);

        }

        else

        {

            remainTimeBubble.SetActive(false);

            if (IsInvoking("HideRemainTime"))

            {

                CancelInvoke("HideRemainTime");

            }

        }

        // In both branches the bubble's Animation is rewound and replayed, so this requires an
        // Animation component on remainTimeBubble.
        Animation ani = remainTimeBubble.GetComponent<Animation>();

        ani.Rewind();

        ani.Play();

    }

    #endregion

}
