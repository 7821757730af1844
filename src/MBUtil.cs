/*
 * Turns game enums into localized text and plays ranking voice sounds. Each GetString extension
 * maps known values to translation keys and returns an empty string for anything else. The two
 * sound methods pick an effect name from the ranking, put a "W_" or "M_" prefix on it by voice
 * gender, and pass it to SoundManager. Rankings without an entry play nothing.
 */
using UnityEngine;
using Spine;
using Tardis;
using Com.Evlerel.Cydazo.Protocol.Common;

public static class MBUtil
{
    /// <summary>
    /// Covers the four natural hands. Any other value, including a default, yields an empty string
    /// that callers can show as blank.
    /// </summary>
    public static string GetString(this MBNaturalRanking value)
    {
        switch (value)
        {
            case MBNaturalRanking.DragonStraight:
                return CompactExtend.Translate("@Bixa_DragonStraight");
            case MBNaturalRanking.SixPairs:
                return CompactExtend.Translate("@Bixa_SixPairs");
            case MBNaturalRanking.ThreeFlushes:
                return CompactExtend.Translate("@Bixa_ThreeFlush");
            case MBNaturalRanking.ThreeStraights:
                return CompactExtend.Translate("@Bixa_ThreeStraight");
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Unlike the other mappings, None has its own translated label. Only values outside the listed
    /// ones give an empty string.
    /// </summary>
    public static string GetString(this HandRanking value)
    {
        switch (value)
        {
            case HandRanking.StraightFlush:
                return CompactExtend.Translate("@Bixa_Straightflush");
            case HandRanking.FourAKind:
                return CompactExtend.Translate("@Bixa_FourOfAKind");
            case HandRanking.FullHouse:
                return CompactExtend.Translate("@Bixa_FullHouse");
            case HandRanking.Flush:
                return CompactExtend.Translate("@Bixa_Flush");
            case HandRanking.Straight:
                return CompactExtend.Translate("@Bixa_Straight");
            case HandRanking.ThreeAKind:
                return CompactExtend.Translate("@Bixa_ThreeOfAKind");
            case HandRanking.TwoPairs:
                return CompactExtend.Translate("@Bixa_TwoPairs");
            case HandRanking.Pair:
                return CompactExtend.Translate("@Bixa_Pair");
            case HandRanking.HighCard:
                return CompactExtend.Translate("@Bixa_HighCard");
            case HandRanking.None:
                return CompactExtend.Translate("@Bixa_RankNone");
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Maps only the three listed second-row hands; any other value gives an empty string.
    /// </summary>
    public static string GetString(this MaubinhChi2 value)
    {
        switch (value)
        {
            case MaubinhChi2.StraightFlush2rd:
                return CompactExtend.Translate("@Bixa_Straightflush2rd");
            case MaubinhChi2.FourAKind2rd:
                return CompactExtend.Translate("@Bixa_FourOfAKind2rd");
            case MaubinhChi2.Fullhouse2rd:
                return CompactExtend.Translate("@Bixa_FullHouse2rd");
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Each ranking has separate win and lose effects. For example, a winning Pair with a female
    /// voice plays "W_1_29".
    /// </summary>
    public static void PlaySoundRanking(HandRanking handRank, bool isWin, bool isWoman)
    {
        string effect = "";
        switch (handRank)
        {
            case HandRanking.HighCard:
                effect = isWin ? "1_11" : "1_10";
                break;
            case HandRanking.Pair:
                effect = isWin ? "1_29" : "1_28";
                break;
            case HandRanking.TwoPairs:
                effect = isWin ? "1_31" : "1_30";
                break;
            case HandRanking.ThreeAKind:
                effect = isWin ? "1_33" : "1_32";
                break;
            case HandRanking.Straight:
                effect = isWin ? "1_37" : "1_36";
                break;
            case HandRanking.Flush:
                effect = isWin ? "1_39" : "1_38";
                break;
            case HandRanking.FullHouse:
                effect = isWin ? "1_41" : "1_40";
                break;
            case HandRanking.FourAKind:
                effect = isWin ? "1_45" : "1_44";
                break;
            case HandRanking.StraightFlush:
                effect = isWin ? "1_51" : "1_50";
                break;
            // None and any unlisted ranking return here, before the prefix is added, so no sound
            // plays.
            default:
                return;
        }
        effect = (isWoman ? "W_" : "M_") + effect;
        SoundManager.PlaySound(effect);
    }
    /// <summary>
    /// Natural hands use one effect with no win or lose variant. For example, SixPairs with a male
    /// voice plays "M_1_58".
    /// </summary>
    public static void PlaySoundMaubinh(MBNaturalRanking natural, bool isWoman)
    {
        string effect = "";
        switch (natural)
        {
            case MBNaturalRanking.DragonStraight:
                effect = "1_55b";
                break;
            case MBNaturalRanking.ThreeStraights:
                effect = "1_57";
                break;
            case MBNaturalRanking.ThreeFlushes:
                effect = "1_56";
                break;
            case MBNaturalRanking.SixPairs:
                effect = "1_58";
                break;
            default:
                return;
        }
        effect = (isWoman ? "W_" : "M_") + effect;
        SoundManager.PlaySound(effect);

    }
}
