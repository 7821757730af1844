using System.Collections.Generic;
using SELRATRA;

/// <summary>
/// Web API replies (WebAPIManager); the field names are the JSON keys.
/// </summary>
public class GameFriendListJson : BaseOutputJson
{
    public List<UserDetailInfo> data;
}

public class UserLCSInfoJson : BaseOutputJson
{
    public List<UserDetailInfo> data;
}

public class UserDetailInfoJson : BaseOutputJson
{
    public UserDetailInfo data;
}

public class FriendStatusInfoJson : BaseOutputJson
{
    public FriendStatusInfo data;
}

/// <summary>
/// Guest or stored sign-in: the id and token the game server login uses.
/// </summary>
public class QuickPlayInfo
{
    public string userId;
    public string token;
}

public class PlayAsGuestJson : BaseOutputJson
{
    public QuickPlayInfo data;
}

public class ClassInfoJson : BaseOutputJson
{
    public List<ClassInfo> data;
}

/// <summary>
/// The message to sign for a wallet login.
/// </summary>
public class MessageInfoJson : BaseOutputJson
{
    public string data;
}

public class NativeBillingVerifyJson : BaseOutputJson
{
    public string data;
}

public class CheckUserFriendJson
{
    public string Status;
}

public class CheckUserReportJson
{
    public string Status;
}

public class ForgotEmailJson : BaseOutputJson3
{
}

public class UpdateEmailJson : BaseOutputJson3
{
}

public class SignInJson : BaseOutputJson
{
}

public class SignUpJson : BaseOutputJson
{
}

public class ChangePassJson : BaseOutputJson
{
}

public class LogInJson : BaseOutputJson
{
    public QuickPlayInfo data;
}

public class PurchaseJson : BaseOutputJson
{
}

public class UserClassInfo
{
}
