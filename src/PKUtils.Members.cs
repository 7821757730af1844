using SELRATRA;

/// <summary>
/// Money text and the player classes of the class table the config loads (ClassInfo: class
/// number, name, gold range).
/// </summary>
public static partial class PKUtils
{
    private const string CLASS_SPRITE_PRENAME = "player_class_";

    public static string MakeStringMoney(this long money)
    {
        return PKUtil.ToCommaString(money);
    }

    /// <summary>
    /// Class number whose gold range [minGold, maxGold) holds the money; 1 when none does.
    /// </summary>
    static int GetClassNumberFromMoney(long money)
    {
        foreach (var info in ConfigLoader._listClassInfo)
        {
            if (info.minGold <= money && money < info.maxGold)
            {
                return info.classNumber;
            }
        }
        return 1;
    }

    public static string GetClassNameFromClassesType(int classType)
    {
        var info = ConfigLoader._listClassInfo.Find(e => e.classNumber == classType);
        return null == info ? "" : info.className;
    }

    public static string GetClassNameFromMoney(long money)
    {
        return GetClassNameFromClassesType(GetClassNumberFromMoney(money));
    }

    public static string GetClassSpriteName(int classType)
    {
        return CLASS_SPRITE_PRENAME + classType;
    }

    public static string GetClassSpriteNameFromMoney(long money)
    {
        return GetClassSpriteName(GetClassNumberFromMoney(money));
    }
}
