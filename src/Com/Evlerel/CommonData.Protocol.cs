using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code

#pragma warning disable 1591, 0612, 3021, 8981
namespace Com.Evlerel.Cydazo.Protocol.Common {
    #region Enums
    /// <summary>
    /// 베팅 결과이다 /
    /// </summary>
    public enum BettingResult {
    
        /// <summary>
        /// Member numbers are what travels on the wire and must match the server's definition.
        /// Renaming a C# member is harmless; renumbering one is not. OriginalName carries the
        /// schema spelling that Protobuf reflection and its JSON formatting use. Proto3 reads an
        /// absent field as 0, so a result the server never set arrives as Win.
        /// </summary>
        [pbr::OriginalName("WIN")] Win = 0,
        [pbr::OriginalName("WIN", PreferredAlias = false)] BettingResultUnspecified = 0,
    
        [pbr::OriginalName("LOSE")] Lose = 1,
    
        [pbr::OriginalName("REFUND")] Refund = 2
    }
    
    /// <summary>
    /// 베팅에 대한 결과 상태이다. /
    /// </summary>
    public enum BettingStatus {
    
        /// <summary>
        ///필수값 X
        /// </summary>
        [pbr::OriginalName("OK")] Ok = 0,
        [pbr::OriginalName("OK", PreferredAlias = false)] Success = 0,
        /// <summary>
        ///필수값 X
        /// </summary>
        [pbr::OriginalName("FAIL")] Fail = 1,
        /// <summary>
        ///게임 점검 중/지급으로 베팅을 할 수 없음
        /// </summary>
        [pbr::OriginalName("MAINTAINANCE")] Maintainance = 2,
        /// <summary>
        ///배팅하고자하는 금액이 보유 금액보다 많음
        /// </summary>
        [pbr::OriginalName("NOT_ENOUGHT_MONEY")] NotEnoughtMoney = 3,
        /// <summary>
        ///게임 제한 금액을 벗어나는 배팅
        /// </summary>
        [pbr::OriginalName("MAX_BET_MONEY")] MaxBetMoney = 4,
        /// <summary>
        ///이미 배팅되었음
        /// </summary>
        [pbr::OriginalName("SETTED")] Setted = 5,
        /// <summary>
        ///배팅할 수 있는 최소 금액보다 많이 보유해야 함
        /// </summary>
        [pbr::OriginalName("NOT_ENOUGHT_MONEY_MIN")] NotEnoughtMoneyMin = 6
    }
    
    public enum BettingType {
    
        [pbr::OriginalName("NONE")] None = 0,
        [pbr::OriginalName("NONE", PreferredAlias = false)] BettingNone = 0,
        [pbr::OriginalName("NONE", PreferredAlias = false)] BettingTypeUnspecified = 0,
    
        [pbr::OriginalName("OVER")] Over = 1,
    
        [pbr::OriginalName("UNDER")] Under = 2
    }
    
    public enum CardRank {
    
        /// <summary>
        ///해당없음
        /// </summary>
        [pbr::OriginalName("NONE_CARDRANK")] NoneCardrank = 0,
    
        /// <summary>
        /// Ace is 1 and King 13, and 0 means no card, so by raw value Ace sorts lowest.
        /// </summary>
        [pbr::OriginalName("ACE")] Ace = 1,
        [pbr::OriginalName("TWO")] Two = 2,
    
        [pbr::OriginalName("THREE")] Three = 3,
        [pbr::OriginalName("FOUR")] Four = 4,
        [pbr::OriginalName("FIVE")] Five = 5,
        [pbr::OriginalName("SIX")] Six = 6,
        [pbr::OriginalName("SEVEN")] Seven = 7,
        [pbr::OriginalName("EIGHT")] Eight = 8,
        [pbr::OriginalName("NINE")] Nine = 9,
        [pbr::OriginalName("TEN")] Ten = 10,
        [pbr::OriginalName("JACK")] Jack = 11,
        [pbr::OriginalName("QUEEN")] Queen = 12,
        [pbr::OriginalName("KING")] King = 13
    }
    
    public enum CardSuit {
    
        /// <summary>
        ///해당없음
        /// </summary>
        [pbr::OriginalName("NONE_CARDSUIT")] NoneCardsuit = 0,
    
        /// <summary>
        /// Suits run from 1 to 4. 0 means no suit, which is also what an unset field reads as.
        /// </summary>
        [pbr::OriginalName("SPADES")] Spades = 1,
        [pbr::OriginalName("CLUB")] Club = 2,
        [pbr::OriginalName("DIAMOND")] Diamond = 3,
        [pbr::OriginalName("HEART")] Heart = 4
    }
    
    /// <summary>
    /// 방관 타입 /
    /// </summary>
    public enum Domination {
    
        [pbr::OriginalName("NORMAL")] Normal = 0,
        [pbr::OriginalName("NORMAL", PreferredAlias = false)] NoneDomination = 0,
    
        [pbr::OriginalName("WIN")] Win = 1,
    
        [pbr::OriginalName("LOSE")] Lose = 2
    }
    
    /// <summary>
    /// 게임 타입
    /// </summary>
    public enum GameType {
    
        /// <summary>
        /// 대기실
        /// </summary>
        [pbr::OriginalName("NO_GAME")] CalveFen = 0,
        [pbr::OriginalName("UNKNOWN", PreferredAlias = false)] Unknown = 0,
    
        /// <summary>
        /// The numbers differ from the global GameType enum. Xito is 1 here and 0 there, and Bixa
        /// is 5 here and 3 there; only Holla is 4 in both. Convert between the two by name or an
        /// explicit map, never by casting.
        /// </summary>
        [pbr::OriginalName("XITO")] Xito = 1,
    
        [pbr::OriginalName("TIENLEN")] Tienlen = 2,
    
        [pbr::OriginalName("TIENLEN_1_1")] Tienlen11 = 3,
    
        [pbr::OriginalName("HOLLA")] Holla = 4,
    
        /// <summary>
        /// 홀라 13 Cái Bixa = 5;
        /// </summary>
        [pbr::OriginalName("BIXA")] Bixa = 5
    }
    
    public enum HandRanking {
    
        /// <summary>
        ///해당 없음
        /// </summary>
        [pbr::OriginalName("NONE")] None = 0,
        [pbr::OriginalName("NONE", PreferredAlias = false)] NoneHandRanking = 0,
        /// <summary>
        ///5 <- A
        /// </summary>
        [pbr::OriginalName("HIGH_CARD")] HighCard = 1,
        /// <summary>
        ///5 <5 <- A
        /// </summary>
        [pbr::OriginalName("PAIR")] Pair = 2,
        /// <summary>
        ///5 <5 <9 <9 <A
        /// </summary>
        [pbr::OriginalName("TWO_PAIRS")] TwoPairs = 3,
        /// <summary>
        ///3 <3 <3 <7 <7
        /// </summary>
        [pbr::OriginalName("THREE_A_KIND")] ThreeAKind = 4,
        /// <summary>
        ///3 <4 <5 <6 <7
        /// </summary>
        [pbr::OriginalName("STRAIGHT")] Straight = 5,
        /// <summary>
        ///9 <5 <3 <8 <2
        /// </summary>
        [pbr::OriginalName("FLUSH")] Flush = 6,
        /// <summary>
        ///8 <8 <8 <Q <Q
        /// </summary>
        [pbr::OriginalName("FULL_HOUSE")] FullHouse = 7,
        /// <summary>
        ///8 <8 <8 <8 <Q
        /// </summary>
        [pbr::OriginalName("FOUR_A_KIND")] FourAKind = 8,
        /// <summary>
        ///6 <5 <4 <3 <2
        /// </summary>
        [pbr::OriginalName("STRAIGHT_FLUSH")] StraightFlush = 9,
        /// <summary>
        ///A <K <Q <J <10
        /// </summary>
        [pbr::OriginalName("ROYAL_FLUSH")] RoyalFlush = 10
    }
    
    /// <summary>
    /// Mậu Binh 일반 패
    /// </summary>
    public enum MBNaturalRanking {
    
        /// <summary>
        /// 해당없음
        /// </summary>
        [pbr::OriginalName("MB_NONE_RANKING")] MbNoneRanking = 0,
        [pbr::OriginalName("MB_NONE_RANKING", PreferredAlias = false)] MbNone = 0,
        [pbr::OriginalName("MB_NONE_RANKING", PreferredAlias = false)] NoneRanking = 0,
    
        /// <summary>
        /// 3연속
        /// </summary>
        [pbr::OriginalName("THREE_STRAIGHTS")] ThreeStraights = 1,
    
        /// <summary>
        /// 3 Sảnh
        /// </summary>
        [pbr::OriginalName("THREE_FLUSHES")] ThreeFlushes = 2,
    
        /// <summary>
        /// 6 Đôi
        /// </summary>
        [pbr::OriginalName("SIX_PAIRS")] SixPairs = 3,
    
        /// <summary>
        /// 5 - A
        /// </summary>
        [pbr::OriginalName("DRAGON_STRAIGHT")] DragonStraight = 4
    }
    
    /// <summary>
    /// Mậu Binh 게임 서버를 위한 enum 값입니다.
    /// </summary>
    public enum MBPlayerState {
    
        /// <summary>
        ///MbPlayerState 값없음
        /// </summary>
        [pbr::OriginalName("MB_PLAYER_STATE_NONE")] None = 0,
    
        /// <summary>
        ///MbState 대기중(플레이어가 자신의 카드를 받기 직전 상태)
        /// </summary>
        [pbr::OriginalName("WAITING")] Waiting = 1,
    
        /// <summary>
        ///MbState 플레이어가 카드를 배치중인 상태
        /// </summary>
        [pbr::OriginalName("ARRANGING")] Arranging = 2,
    
        /// <summary>
        ///MbState 플레이러기 카드 결과를 응답한 상태
        /// </summary>
        [pbr::OriginalName("ARRANGED")] Arranged = 3
    }
    
    public enum MaubinhChi2 {
    
        None = 0,
    
        Fullhouse2rd = 1,
    
        FourAKind2rd = 2,
    
        StraightFlush2rd = 3
    }
    
    public enum MiniGameType {
    
        [pbr::OriginalName("OVER_UNDER")] OverUnder = 0,
        [pbr::OriginalName("OVER_UNDER", PreferredAlias = false)] None = 0,
        [pbr::OriginalName("OVER_UNDER", PreferredAlias = false)] MiniGameTypeUnspecified = 0,
        [pbr::OriginalName("OVER_UNDER", PreferredAlias = false)] TppNone = 0,
        [pbr::OriginalName("OVER_UNDER", PreferredAlias = false)] MiniGameNone = 0,
        [pbr::OriginalName("OVER_UNDER", PreferredAlias = false)] Undefined = 0,
        [pbr::OriginalName("OVER_UNDER", PreferredAlias = false)] SLOT = 0,
        [pbr::OriginalName("OVER_UNDER", PreferredAlias = false)] Cydazo = 0,
    
        /// <summary>
        /// 타이쉐우 변형 2
        /// </summary>
        [pbr::OriginalName("OVER_UNDER_V2")] OverUnderV2 = 1,
    
        /// <summary>
        /// IP 블랙리스트
        /// </summary>
        [pbr::OriginalName("IP_BLACK_LIST")] IpBlackList = 2,
    
        /// <summary>
        /// 폿로트 (Phat Loc) 미니게임 추가
        /// </summary>
        [pbr::OriginalName("PHAT_LOC")] PhatLoc = 3
    }
    
    /// <summary>
    /// 폿로트 (Phat Loc) 미니게임 추가 플레이대상
    /// </summary>
    public enum PhatLocType {
    
        [pbr::OriginalName("NONE_")] None = 0,
    
        /// <summary>
        /// 게임중
        /// </summary>
        [pbr::OriginalName("IN_GAME")] InGame = 1,
    
        /// <summary>
        /// 전체
        /// </summary>
        [pbr::OriginalName("ALL")] All = 2
    }
    
    /// <summary>
    /// 랭킹 타입
    /// </summary>
    public enum TopRankStatus {
    
        [pbr::OriginalName("HAS_DATA")] HasData = 0,
        [pbr::OriginalName("HAS_DATA", PreferredAlias = false)] NotRank = 0,
    
        [pbr::OriginalName("DEVELOPING")] Developing = 1,
    
        [pbr::OriginalName("NO_DATA")] NoData = 2
    }
    
    /// <summary>
    /// 유저 전송 방향
    /// </summary>
    public enum UserTransferDirection {
    
        /// <summary>
        /// 전송 없음.
        /// </summary>
        [pbr::OriginalName("NO_TRANSFER")] NoTransfer = 0,
    
        /// <summary>
        /// 공간에서 로비로.
        /// </summary>
        [pbr::OriginalName("SPACE_TO_LOBBY")] SpaceToLobby = 1,
    
        /// <summary>
        /// 로비에서 채널로.
        /// </summary>
        [pbr::OriginalName("LOBBY_TO_CHANNEL")] LobbyToChannel = 2,
    
        /// <summary>
        /// 채널에서 로비로.
        /// </summary>
        [pbr::OriginalName("CHANNEL_TO_LOBBY")] ChannelToLobby = 3,
    
        /// <summary>
        /// 로비에서 공간으로.
        /// </summary>
        [pbr::OriginalName("LOBBY_TO_SPACE")] LobbyToSpace = 4,
    
        /// <summary>
        /// 룸에서 채널로.
        /// </summary>
        [pbr::OriginalName("ROOM_TO_CHANNEL")] RoomToChannel = 5
    }
    
    public enum eClaimCydazoMissionBonusRetCode {
    
        /// <summary>
        /// RetOk is 0, the value an unset return code reads as.
        /// </summary>
        [pbr::OriginalName("RET_OK")] RetOk = 0,
    
        [pbr::OriginalName("RET_FAIL")] RetFail = 1,
    
        [pbr::OriginalName("RET_ALREADY_CLAIMED")] RetAlreadyClaimed = 2,
    
        [pbr::OriginalName("RET_NOT_COMPLETED")] RetNotCompleted = 3,
    
        [pbr::OriginalName("RET_MISSION_INVALID")] RetMissionInvalid = 4
    }
    
    /// <summary>
    /// 방 상태
    /// </summary>
    public enum eRoomState {
    
        /// <summary>
        /// The values are not contiguous, so adding one does not give the next state;
        /// RoomStateOpenCard 30 is followed by RoomStateBetFirst 101. A new state must take the
        /// server's number.
        /// </summary>
        [pbr::OriginalName("ROOM_STATE_NONE")] RoomStateNone = 0,
    
        /// <summary>
        /// Waiting and the later states leave 0 to RoomStateNone, so an unset room state reads as
        /// none.
        /// </summary>
        [pbr::OriginalName("ROOM_STATE_WAITING")] RoomStateWaiting = 10,
    
        [pbr::OriginalName("ROOM_STATE_START_GAME")] RoomStateStartGame = 20,
    
        [pbr::OriginalName("ROOM_STATE_OPEN_CARD")] RoomStateOpenCard = 30,
    
        /// <summary>
        /// The four betting rounds are numbered 101 to 104, so the round is the value minus 100.
        /// For example, RoomStateBetThird 103 gives round 3.
        /// </summary>
        [pbr::OriginalName("ROOM_STATE_BET_FIRST")] RoomStateBetFirst = 101,
    
        [pbr::OriginalName("ROOM_STATE_BET_SECOND")] RoomStateBetSecond = 102,
    
        [pbr::OriginalName("ROOM_STATE_BET_THIRD")] RoomStateBetThird = 103,
    
        [pbr::OriginalName("ROOM_STATE_BET_FOURTH")] RoomStateBetFourth = 104,
    
        [pbr::OriginalName("ROOM_STATE_RESULT")] RoomStateResult = 300
    }
    #endregion
}
namespace Com.Evlerel.Ngb.Protocol {
    #region Enums

    public enum KickedOutReason {
    
        /// <summary>
        /// KickedOut is 0, so a message that omits the reason reads as KickedOut.
        /// </summary>
        [pbr::OriginalName("KICKED_OUT")] KickedOut = 0,
    
        [pbr::OriginalName("GAME_PAUSE")] GamePause = 1,
    
        [pbr::OriginalName("UNREGISTER_ACCOUNT")] UnregisterAccount = 2
    }
    
    /// <summary>
    /// 사용자에게 서버가 이 값을 전송하면, 매우 특별하게 처리합니다.
    /// </summary>
    public enum PauseType {
    
        [pbr::OriginalName("NO_PAUSE")] NoPause = 0,
    
        /// <summary>
        /// 이 값은 클라이언트에게 보내지 않고, GateSvr로 보낸다음
        /// 모든 노드에 대해 Pause 하고, 로비서버에 Pause Noti를 보낸다.(KickReason.GamePause)
        /// </summary>
        [pbr::OriginalName("PAUSE_ALL_NODE")] PauseAllNode = 1,
    
        /// <summary>
        /// 클라이언트에 보냄(KickReason.GamePause), 자바에서는 RetCode가 Error: 999로 될 수 있도록.
        /// </summary>
        [pbr::OriginalName("PAUSE_PARTICULAR_NODE")] PauseParticularNode = 2,
    
        /// <summary>
        /// 클라이언트에 보냄성: 뭔가 키 데이터 패킷일 때.
        /// </summary>
        [pbr::OriginalName("PAUSE_PARTICULAR_NODE_NO_KICK")] PauseParticularNodeNoKick = 3
    }
    #endregion

}
namespace Com.Evlerel.Cydazo.Protocol.Holla {
    #region Enums
    /// <summary>
    /// 롤라 & Tiến Lên Mien Nam에서 사용되는 게임방 상태.
    /// </summary>
    public enum RummyGameState {
    
        /// <summary>
        /// Playing is 0, so a state the server leaves unset reads as Playing, not Waiting.
        /// </summary>
        [pbr::OriginalName("PLAYING")] Playing = 0,
    
        [pbr::OriginalName("WAITING")] Waiting = 1
    }
    
    /// <summary>
    /// Holla & Tiến Lên Mien Nam에서 발생하는 CydazoMoneyChange 형태를 명시하는 데이터
    /// </summary>
    public enum RummyMoneyChangeType {
    
        /// <summary>
        ///스틸 카드
        /// </summary>
        [pbr::OriginalName("STEAL_CARD")] StealCard = 0,
        [pbr::OriginalName("STEAL_CARD", PreferredAlias = false)] UNKNOWN = 0,
    
        /// <summary>
        ///게임 종료
        /// </summary>
        [pbr::OriginalName("END_GAME")] EndGame = 1
    }
    #endregion

}

#endregion Designer generated code
