/*
 * Holds one seat's player state and drives that seat's panel widgets. SitDown copies a Data
 * snapshot into the public fields and updates the name, level, money, avatar, mobile, exit-reserve
 * and disconnect widgets. StandUp and Reset return the seat to an empty state. During play,
 * RefreshLevel, SetGameMoney and the host, boss and exit-reserve toggles each update one widget.
 * The avatar reads the public fields when its button is pressed. Data turns raw protocol values
 * into the forms the panel uses.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using Com.Evlerel.Cydazo.Protocol;
using Com.Evlerel.Cydazo.Protocol.Common;

public class PlayerUGUI : MonoBehaviour
{
	/// <summary>
	/// The string form of PKUtil.ConvertLevelToGrade's result is appended to this prefix to get the
	/// level badge sprite name.
	/// </summary>
	readonly string LEVEL_ICON_IMAGE_PREFIX = "Img_GradeB_";

	//room
	[NonSerialized] public bool							_bUser;
	[NonSerialized] public long							_SNO;
	[NonSerialized] public string						_id;
	[NonSerialized] public string						_cydazoId;
	[NonSerialized] public string						_nickName;
	[NonSerialized] public int							_clientIndex;
	/// <summary>
	/// A value of -1 marks an empty seat, and Reset restores it.
	/// </summary>
	[NonSerialized] public int							_serverIndex	= -1;
	[NonSerialized] public PlayerState					_state;
	[NonSerialized] public long							_gameMoney;
    [NonSerialized] public long                         _gemMoney;
    [NonSerialized] public int                          _win;
    [NonSerialized] public int                          _lose;
	[NonSerialized] public long							_cashMoney;
	/// <summary>
	/// Stays -1 until SitDown sets it. The level is a float, and only its integer part is shown or
	/// compared.
	/// </summary>
	[NonSerialized] public float						_level			= -1;
	[NonSerialized] public bool							_bExitReserve;
	[NonSerialized] public bool							_isC;
	[NonSerialized] public int							_gender;
    public bool                                         _bUseWaitMark = true;

    //ui refrence
    public Image                                        _bg;
	public Image										_turnNotice;
	public RoomAvatarUGUI								_avatar;
	public Image										_hostMark;
	public GameObject									_disconnect;
	public Image										_exitReserve;
	public Image										_mobileMark;

	public GameObject									_playerInfo;
	public Text											_lbNickName;
	public Image										_levelIcon;
	public Text											_lbLevel;
	public Text											_lbMoney;
	public Text											_lbCash;
	public Image										_bossMark;
	public LevelProgressBar								_progressBar;

	void OnDestroy()
	{
		StopAllCoroutines();
	}

	/// <summary>
	/// Stops coroutines, clears the state and seat index, and hides the disconnect, turn and boss
	/// marks. Other widgets, such as the name, money, host and exit-reserve marks, keep their last
	/// values.
	/// </summary>
	public virtual void Reset()
	{
		StopAllCoroutines();
		
		_state					= PlayerState.NONE;
		_serverIndex			= -1;

		ShowDisconnect(false);

		_turnNotice.gameObject.SetActive(false);

		_bossMark.gameObject.SetActive(false);
	}

	public virtual void SitDown(Data playerInfo, bool enableShowWait)
	{
		_serverIndex		= playerInfo._seatIndex;
		SetState(playerInfo._playerType);
		SetGameMoney(playerInfo._gameMoney);

		_id					= playerInfo._userId;
		_cydazoId			= playerInfo._cydazoId;
		_nickName			= playerInfo._nickname;
		_gender				= playerInfo._sex;
        _gemMoney           = playerInfo._gem;
        _win                = playerInfo._win;
        _lose               = playerInfo._lose;

        _avatar.SetAvatarInfo(playerInfo._sex, playerInfo._photoPath, playerInfo._isC);
		_exitReserve.gameObject.SetActive(playerInfo._bExitReserve);

		_lbNickName.text	= _nickName;
		
		_level				= playerInfo._level;
		// The label shows the truncated level, so 12.7 is shown as 12.
		_lbLevel.text		= ((int)_level).ToString();
		_levelIcon.sprite	= SingletonDontDestroy<SpriteLoader>.Instance.GetSprite(LEVEL_ICON_IMAGE_PREFIX + PKUtil.ConvertLevelToGrade(_level).ToString());
		
		_mobileMark.gameObject.SetActive(playerInfo._bMobile);

		// The host mark is always cleared here, so SetPlayerIsHost must be called after SitDown to
		// show it.
		_hostMark.gameObject.SetActive(false);

		// When the player is disconnected, this also dims the avatar photo to half alpha.
		ShowDisconnect(playerInfo._bDisconnect);
	}

	public void StandUp()
	{
		Reset();
	}

	public virtual void SetGameStart()
	{
		_bossMark.gameObject.SetActive(false);
	}

	public virtual void SetGameResultEnd()
	{
		_bossMark.gameObject.SetActive(false);
	}

	public void PlayBettingSound(BettingType bettingType)
	{
		if (bettingType == BettingType.BETTING_NONE) return;

		// The sound key is "bet_" plus the betting type's enum name plus "_W" for a woman or "_M"
		// otherwise. BETTING_NONE plays nothing.
		SoundManager.PlaySound("bet_" + bettingType.ToString() + (PKUtil.IsWoman(_gender) ? "_W" : "_M"));
	}

	public void SetState(PlayerState playerState)
	{
		_state = playerState;
	}

	/// <summary>
	/// Stores the amount and shows it in the format of PKUtil.ToMoneyString. The log records both
	/// the raw and the formatted values.
	/// </summary>
	public void SetGameMoney(long money)
	{
		_gameMoney		= money;
		_lbMoney.text	= PKUtil.ToMoneyString(_gameMoney);
        SELRATRA.Logger.Info("Before : " + money.ToString() + " After : " + PKUtil.ToMoneyString(_gameMoney));
	}

	public void ShowDisconnect(bool isShow)
	{
		_disconnect.SetActive(isShow);
		// Alpha is 0.5 while disconnected and 1.0 otherwise. Only the photo's alpha changes.
		_avatar.SetAlpha(isShow ? 0.5f : 1.0f);
	}

	/// <summary>
	/// When a progress bar is assigned, the gauge is always driven from the old level to the new
	/// one. The label, the badge and _level change only when the integer part rises, and the method
	/// returns true only in that case. For example, 4.2 to 4.9 returns false and keeps the label at
	/// 4, while 4.9 to 5.1 returns true. A lower level never overwrites _level.
	/// </summary>
	public bool RefreshLevel(float newLevel, bool isShowAnimation = true)
	{
		if( null != _progressBar )
		{
			_progressBar.ShowLevelGauge(_level, newLevel, isShowAnimation);
		}

		if ((int)_level < (int)newLevel)
		{
			_level = newLevel;

			_lbLevel.text = ((int)_level).ToString();

			_levelIcon.sprite = SingletonDontDestroy<SpriteLoader>.Instance.GetSprite(LEVEL_ICON_IMAGE_PREFIX + PKUtil.ConvertLevelToGrade(_level).ToString());
			return true;
		}

		return false;
	}

	public void ExitReservePlayer(bool isReserve)
	{
		_exitReserve.gameObject.SetActive(isReserve);
	}

	public void SetPlayerIsHost(bool isHost)
	{
		_hostMark.gameObject.SetActive(isHost);
	}

	public void SetPlayerIsBoss(bool isBoss)
	{
		_bossMark.gameObject.SetActive(isBoss);
	}
		
	/// <summary>
	/// Snapshot of one seated player, passed to SitDown. The constructor converts the raw player
	/// type and device type so that SitDown can use them directly.
	/// </summary>
	public class Data
	{
		public int	_seatIndex;
		public string _userId;
		public string _cydazoId;
		public string _nickname;
		public string _photoPath;
		public float	_level;
		public PlayerState _playerType;
		public long _gameMoney;
		public bool _bExitReserve;
		public long _changeMoney;
		public long	_roomChangeMoney;
		public int _sex;
		public bool _bMobile;
		public bool _bDisconnect;
		public bool _isC;
        public long _gem;
        public int _win;        //승
        public int _lose;       //패

        public Data(int seatIndex, string userId, string cydazoId, string nickname, string photoPath, float level, int playerType, long gameMoney, bool isExitReserve, int sex, int deviceType, bool isDisconnect, bool isC, long gem, int win, int lose)
		{
			_seatIndex		= seatIndex;
			_userId			= userId;
			_cydazoId		= cydazoId;
			_nickname		= nickname;
			_photoPath		= photoPath;
			_level			= level;
            _gem            = gem;
            _win            = win;
            _lose           = lose;
            // The raw int player type is turned into a PlayerState by PKUtil.ParsePlayerState.
            _playerType     = PKUtil.ParsePlayerState(playerType);
			_gameMoney		= gameMoney;
			_bExitReserve	= isExitReserve;
			_sex			= sex;
			// _bMobile is true only when the device type equals the SMT value of the protocol's
			// DeviceType enum.
			_bMobile		= ((int)Com.Evlerel.Cydazo.Protocol.Common.DeviceType.SMT == deviceType);
			_bDisconnect	= isDisconnect;
			_isC			= isC;
		}
	}
}
