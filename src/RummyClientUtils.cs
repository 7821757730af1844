using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Holla;

/// <summary>
/// Holla helpers: card order (ace low, so A-2-3 runs), voice names, the hand arc, short money.
/// </summary>
public static class RummyClientUtils
{
    public static int GetCardRankOrder(RummyCard card)
    {
        return (int)card.Card.CardRank;
    }

    public static string GetSoundNameByGender(int gender, string soundID)
    {
        return (PKUtil.IsWoman(gender) ? "W_" : "M_") + soundID;
    }

    /// <summary>
    /// Moves point along the arc around center by distance (arc length); angle gets the turn in
    /// degrees.
    /// </summary>
    public static Vector2 RotateByDistance(Vector2 point, Vector2 center, float distance, ref float angle)
    {
        Vector2 offset = point - center;
        float radius = offset.magnitude;
        if (radius <= 0f)
        {
            angle = 0f;
            return point;
        }
        float rad = distance / radius;
        angle = rad * Mathf.Rad2Deg;
        float cos = Mathf.Cos(rad), sin = Mathf.Sin(rad);
        return center + new Vector2(offset.x * cos - offset.y * sin, offset.x * sin + offset.y * cos);
    }

    /// <summary>
    /// 950 -> "950", 12500 -> "12.5K", 3000000 -> "3M", 2100000000 -> "2.1B".
    /// </summary>
    public static string MakeStringMoneyRangeK(long money)
    {
        long abs = money < 0 ? -money : money;
        if (abs < 1000)
            return money.ToString();
        string[] units = { "K", "M", "B" };
        double value = money;
        int unit = -1;
        while (unit < units.Length - 1 && System.Math.Abs(value) >= 1000)
        {
            value /= 1000;
            unit++;
        }
        return (System.Math.Truncate(value * 10) / 10).ToString("0.#", System.Globalization.CultureInfo.InvariantCulture) + units[unit];
    }
}
