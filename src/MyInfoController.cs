/// <summary>
/// The local player's ids for the Mau Binh table; a test may set the id it plays as.
/// </summary>
public static class MyInfoController
{
    static string _cydazoID;

    public static string CydazoID
    {
        set { _cydazoID = value; }
    }

    public static string UserID
    {
        get { return _cydazoID ?? MyInfo.Instance.UserID; }
    }
}
