/*
 * Shows one seated Rummy player's name, avatar, gold, level, badges and hand-card state.
 * UpdateByInfo copies a RummyPlayerInfo into the widgets through the Set methods, and calls Reset
 * instead when the info is null. Most setters return early when their widget is unassigned.
 * Tapping the avatar opens a popup filled from the cached _info and asks the web API for details.
 * RcvUserDetailInfo then fills the popup and lifts the _bRequest guard.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Vexe.Runtime.Extensions;
using Com.Evlerel.Cydazo.Protocol.Holla;
using TMPro;

public class RummyPlayerUI : Vexe.Runtime.Types.BaseBehaviour
{
    public Text nameText;
    public RawImage avatar;
    public Image hostImage;
    public Image willLeaveImage;
    public Image starterImage;
    public Image mobileImage;
    public Image disconnectImage;
    public Image vipImage;

    public GameObject[] stateMarks;
    public Image levelImage;
    public TextMeshProUGUI levelText;
    public LevelProgressBar _progressBar;
    readonly string LEVEL_ICON_IMAGE_PREFIX = "Img_GradeB_";
    public Slider experienceSlider;

    public Image goldImage;
    public Text goldText;

    public bool _isHost;
    public bool _isStarter;
    public bool _isUsingMobile;
    public bool _isRequestToLeave;
    public RummyPlayerInfo _info;
    private float _level;
    public RummyPlayerHandCardState _handCardState;
    private WebImageComponent _imageComponent;
    private PopupPlayerInfo _playerInfoPopUp;
    private bool _bRequest;

    /// <summary>
    /// Looks the component up once and keeps it in _imageComponent for later calls.
    /// </summary>
    WebImageComponent GetWebImageComponent()
    {
        if (_imageComponent)
        {
            return _imageComponent;
        }

        return _imageComponent = this.gameObject.GetComponent<WebImageComponent>();
    }


    public bool RefreshLevel(float newLevel, bool isShowAnimation)
    {
        if (null != _progressBar)
        {
            // The gauge is given the old _level before it is overwritten below, so it can run from
            // the previous value to the new one.
            _progressBar.ShowLevelGauge(_level, newLevel, isShowAnimation);
        }

        // Any change in the whole-number level updates the label and icon; only an increase
        // returns true, so a drop or fractional change returns false.
        if ((int)_level != (int)newLevel)
        {
            // For example, 4.7 to 5.2 compares 4 with 5, so it returns true and the label shows
            // "5". 5.2 to 5.9 changes nothing here and returns false.
            bool isLevelUp = (int)_level < (int)newLevel;
            _level = newLevel;
            levelText.text = ((int)_level).ToString();
            levelImage.sprite = SingletonDontDestroy<SpriteLoader>.Instance.GetSprite(LEVEL_ICON_IMAGE_PREFIX + PKUtil.ConvertLevelToGrade(_level).ToString());
            return isLevelUp;
        }

        return false;
    }

    public void UpdateByInfo(RummyPlayerInfo info)
    {
        if (info == null)
        {
            Log("[RummyPlayer] : info NULL so set this to default emptyinfo");
            Reset();
            return;
        }

        // _info is stored before the setters run because OnTouchAvatar later reads it. Reset does
        // not clear it.
        _info = info;
        SingletonDontDestroy<LobbyVIP>.Instance.SetImgVip(vipImage, info.VipType);
        SetName(info.Nickname);
        SetAvatar(info.AvatarUrl);
        SetGold(info.Money);
        SetUsingMobile(info.DeviceType == Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo.Types.DeviceType.Mobile);
        // Levels are applied without animation on a full refresh, and the level-up result is
        // ignored.
        RefreshLevel(info.Level, false);
        SetDisconnect(info.IsDisconnect);
        SetRequestToLeave(info.IsEnableSeatOut);
    }

    /// <summary>
    /// Host and starter flags are cleared here, but UpdateByInfo never sets them. Level and VIP
    /// images are left as they are.
    /// </summary>
    public void Reset()
    {
        SetName("");
        SetAvatar("");
        SetGold(0);
        SetHost(false);
        SetStarter(false);
        SetDisconnect(false);
        SetHandcardState(RummyPlayerHandCardState.NONE);
        SetRequestToLeave(false);
        SetUsingMobile(false);
    }


    public Vector3 GetAvatarPosition()
    {
        if (!avatar)
        {
            return Vector3.zero;
        }

        return avatar.gameObject.transform.position;
    }

    void SetName(string nickName)
    {
        if (!nameText)
        {
            return;
        }

        nameText.text = nickName;
    }

    void SetAvatar(string url)
    {
        if (!avatar)
        {
            return;
        }

        // The same WebImageComponent is pointed at the avatar RawImage before each load.
        GetWebImageComponent().RawImage = avatar;
        GetWebImageComponent().LoadImage(url);
    }

    void SetGold(long gold)
    {
        if (!goldText)
        {
            return;
        }
        goldText.text = $"{RummyClientUtils.MakeStringMoneyRangeK(gold)}";
    }

    void SetExperienceBar(float ratio)
    {
        if (!experienceSlider)
        {
            return;
        }
        experienceSlider.value = ratio;
    }

    public void SetHost(bool isHost)
    {
        
        // The flag is stored even when the badge image is missing, so _isHost still reflects the
        // state.
        _isHost = isHost;

        if (!hostImage)
        {
            return;
        }

        hostImage.gameObject.SetActive(isHost);
    }

    public void SetStarter(bool isStarter)
    {

        _isStarter = isStarter;

        if (!starterImage)
        {
            return;
        }

        // When the visibility already matches, it returns, so the scale-in animation only plays
        // when the badge turns on.
        if (starterImage.gameObject.activeInHierarchy == isStarter)
        {
            return;
        }

        starterImage.gameObject.SetActive(isStarter);

        if (isStarter)
        {
            // The badge starts squashed to 0.01 width and widens to full size over 0.5 seconds.
            starterImage.transform.localScale = new Vector3(0.01f, 1f, 1f);
            starterImage.transform.DOScale(new Vector3(1f, 1f, 1f), 0.5f);
        }
    }

    public void SetDisconnect(bool isDisconnected)
    {
        
        if (!disconnectImage)
        {
            return;
        }

        disconnectImage.gameObject.SetActive(isDisconnected);
    }

    public void SetUsingMobile(bool isUsingMobile)
    {
        _isUsingMobile = isUsingMobile;

        if (!mobileImage)
        {
            return;
        }

        mobileImage.gameObject.SetActive(isUsingMobile);
    }

    public void SetRequestToLeave(bool isRequestToLeave)
    {
        _isRequestToLeave = isRequestToLeave;
        if (!willLeaveImage)
        {
            return;
        }

        willLeaveImage.gameObject.SetActive(isRequestToLeave);
    }

    public void SetHandcardState(RummyPlayerHandCardState state)
    {
        _handCardState = state;

        // stateMarks needs one entry per enum value, indexed by the value's int. A mismatch is
        // only logged, and the indexing below still runs.
        if (stateMarks.Length != Enum.GetValues(typeof(RummyPlayerHandCardState)).Cast<RummyPlayerHandCardState>().ToList().Count)
        {
            Log("[RummyPlayerUI]: ERROR you are not setting all the state so this func will not work");
        }

        // Every mark is hidden first so that only the mark for the current state stays visible.
        stateMarks.Foreach(mark =>{
            mark.SetActive(false);
        });

        stateMarks[(int)state].SetActive(true);
    }
    public void OnTouchAvatar()
    {
        // _bRequest blocks repeated taps while a detail request is pending. Only RcvUserDetailInfo
        // clears it.
        if (_bRequest)
        {
            return;
        }
        
        _bRequest = true;

        _playerInfoPopUp = PopupUtil.ShowPopup<PopupPlayerInfo>();
        // The popup is filled at once from the cached seat info, and the web response adds the
        // detailed data when it arrives.
        _playerInfoPopUp.SetRoomPlayerInfo(_info.Level, _info.Nickname, _info.Money, _info.Sex, null, _info.SeatPosition, _info.Cash, _info.IsC, _info.Gem, _info.Win, _info.Lose);

        MonoSingleton<WebAPIManager>.Instance.GetUserDetailInfo(_info.PlayerID, _info.Nickname, RcvUserDetailInfo);
    }

    public void RcvUserDetailInfo(eWepAPIResult result, object data)
    {
        UserDetailInfo userDetail = (UserDetailInfo)data;

        if (eWepAPIResult.Success == result)
        {
            if (null != _playerInfoPopUp)
            {
                _playerInfoPopUp.SetPopupInfo(userDetail,true);
            }
        }
        else
        {
            SELRATRA.Logger.LogError("RummyPlayerUI -> RcvUserDetailInfo Failed");
        }

        // The guard is lifted after success and failure alike, so the avatar can be tapped again.
        _bRequest = false;

        // Hides the loading indicator registered under this key.
        Indicator.Instance.Hide("RcvUserDetailInfo");
    }
}
