/// <summary>
/// Card number as sent by the server: serverData % 13, A first and K last.
/// </summary>
public enum CardNumber
{
    CARD_A = 0,
    CARD_2,
    CARD_3,
    CARD_4,
    CARD_5,
    CARD_6,
    CARD_7,
    CARD_8,
    CARD_9,
    CARD_10,
    CARD_J,
    CARD_Q,
    CARD_K,
    None,
}

/// <summary>
/// Card shape as sent by the server: serverData / 13. The lower-cased names are sprite names.
/// </summary>
public enum CardShape
{
    Clover = 0,
    Heart,
    Spade,
    Dia,
    None,
}

public enum ChannelType
{
    None = 0,
    Open,
    NoIpLimit,
    IPLimit,
    Free,
    Max,
}

/// <summary>
/// The play types share their numbers with the money levels (T, N, A in the room list).
/// </summary>
public enum BixaRoomType
{
    Tradition = 0,
    Normal,
    CardPenatly,
    MONEY_LEVEL_TYPE_TTAK = Tradition,
    MONEY_LEVEL_TYPE_NUNG = Normal,
    MONEY_LEVEL_TYPE_ACE = CardPenatly,
}

/// <summary>
/// Tienlen server room type + 2, the same numbers as RoomType Ranking, Point and Winner.
/// </summary>
public enum TienlenRoomType
{
    MONEY_LEVEL_TYPE_ROCK = 2,
    MONEY_LEVEL_TYPE_PAPER,
    MONEY_LEVEL_TYPE_WINNER,
}

public enum BombState
{
    Set = 0,
    Fire,
}

/// <summary>
/// Combinations that can cut a 2 (the special combos auto-play holds back).
/// </summary>
public enum TienlenJocboSubCategory
{
    Nomal = 0,
    StraightPair3,
    StraightPair4,
    FourCard,
}
