/*
 * Wraps the game's HTTP backend calls in a Unity singleton. Each public method builds an endpoint
 * URL from a base address, fills a string dictionary with the token and parameters, and starts one
 * of the request coroutines. The coroutines send the request and fail the callback on a network,
 * HTTP or status error. When the body's status reads "success", they hand the raw text to
 * SuccessWepAPI, which picks the JSON type by the eWepAPIType value and calls back with the parsed
 * object, its data member, its Status member or the raw string. A few methods skip the network and
 * feed a fixed JSON string straight to SuccessWepAPI, so their callback runs before they return.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using SELRATRA;
using UnityEngine;
using UnityEngine.Networking;
using Logger = SELRATRA.Logger;

/// <summary>
/// Every public request method takes an Action&lt;eWepAPIResult, object&gt;. The object is null on
/// Fail, and on Success its runtime type depends on the eWepAPIType case in SuccessWepAPI, so
/// callers must cast to the matching type.
/// </summary>
public class WebAPIManager : MonoSingleton<WebAPIManager>
{
	/// <summary>
	/// Base address put in front of every endpoint path except GetConfig's full URL and
	/// GetBannerAds. It stays empty unless Awake finds SELRATRACoreInspector, in which case each
	/// URL is just the path, e.g. "/api/client/GetFriendList".
	/// </summary>
	private string webAPIUrl = "";
	/// <summary>
	/// Base address used only by GetBannerAds' URL format. Nothing in this class assigns it, so
	/// that URL starts with "/api/client/getBannerAds".
	/// </summary>
	private string bannerAPIUrl = "";
	/// <summary>
	/// Seconds given to UnityWebRequest.timeout in every request coroutine. A request that hasn't
	/// finished within that time ends as a network error, and the callback gets Fail.
	/// </summary>
	private int timeout = 10;
	private string webAPIUrl_VN = "";
	private string token = "";

	/// <summary>
	/// Sets webAPIUrl only when SELRATRACoreInspector.Instance is non-null. It also hooks
	/// SceneUnloaded so that pending requests are cut off at a scene change.
	/// </summary>
	private void Awake()
	{
		if (SELRATRACoreInspector.Instance != null)
		{
			// API의 기본 URL 입니다. 필요에 맞게 수정 해주세요.
			webAPIUrl = "https://game-api.example";
		}

		// This is a static Unity event, so it keeps a reference to this instance until OnDestroy
		// removes the handler.
		UnityEngine.SceneManagement.SceneManager.sceneUnloaded += SceneUnloaded;
	}

	private void OnDestroy()
	{
		// Without this removal, the static sceneUnloaded event would keep calling SceneUnloaded on
		// a destroyed component.
		UnityEngine.SceneManagement.SceneManager.sceneUnloaded -= SceneUnloaded;
	}

	/// <summary>
	/// StopAllCoroutines halts every coroutine on this component, including requests waiting on
	/// SendWebRequest. Their callbacks are never invoked, neither with Success nor with Fail, so a
	/// caller waiting across a scene change must not count on a reply.
	/// </summary>
	private void SceneUnloaded(UnityEngine.SceneManagement.Scene scene)
	{
		// 동작중인 코루틴들을 종료합니다.
		StopAllCoroutines();
	}

	// 조회에 성공한 경우 json 데이터를 타입별 데이터로 분리합니다.
	private void SuccessWepAPI(eWepAPIType apiType, string jsonString, Action<eWepAPIResult, System.Object> callback)
	{
		// Receives the raw body after a request coroutine has seen a "success" status, or a fixed
		// JSON string from GetClassInfo, CheckUserReport or GetBannerAds. The body is logged
		// before the null-callback check, so it is logged even when nothing consumes it.
		Logger.Log(jsonString);
		// With no callback the body is not parsed at all, so a malformed body raises no JsonMapper
		// exception in that case.
		if (callback == null)
		{
			return;
		}

		// Each case deserializes into its own type and calls back once with Success. An apiType
		// with no case here calls nothing, so the caller's callback is never invoked. Cases differ
		// in what they hand over: the whole object, its data member, its Status member, or, for
		// GetConfig, the unparsed string.
		switch (apiType)
		{
			case eWepAPIType.GameFriendList:
				{
					GameFriendListJson output = JsonMapper.ToObject<GameFriendListJson>(jsonString);
					callback(eWepAPIResult.Success, output.data);
				}
				break;

			case eWepAPIType.RefList:
				{
					// RefList reuses the friend list JSON shape, so callers of GetRefList and
					// GetMoralisFriendList receive the same data type.
					GameFriendListJson output = JsonMapper.ToObject<GameFriendListJson>(jsonString);
					callback(eWepAPIResult.Success, output.data);
				}
				break;

			case eWepAPIType.ListAllAva:
				{
					AvaListJson output = JsonMapper.ToObject<AvaListJson>(jsonString);
					callback(eWepAPIResult.Success, output.data);
				}
				break;

			case eWepAPIType.UserLCSInfo:
				{
					UserLCSInfoJson output = JsonMapper.ToObject<UserLCSInfoJson>(jsonString);
					callback(eWepAPIResult.Success, output.data);
				}
				break;

			case eWepAPIType.SignIn:
				{
					SignInJson output = JsonMapper.ToObject<SignInJson>(jsonString);
					// The sign-in, sign-up, password, email and log cases pass the whole parsed
					// wrapper rather than a data member.
					callback(eWepAPIResult.Success, output);
				}
				break;
			case eWepAPIType.SignUp:
				{
					SignUpJson output = JsonMapper.ToObject<SignUpJson>(jsonString);
					callback(eWepAPIResult.Success, output);
				}
				break;

			case eWepAPIType.ChangePass:
				{
					ChangePassJson output = JsonMapper.ToObject<ChangePassJson>(jsonString);
					callback(eWepAPIResult.Success, output);
				}
				break;

			case eWepAPIType.LogIn:
				{
					LogInJson output = JsonMapper.ToObject<LogInJson>(jsonString);
					callback(eWepAPIResult.Success, output);
				}
				break;

			case eWepAPIType.ForgotEmail:
				{
					ForgotEmailJson output = JsonMapper.ToObject<ForgotEmailJson>(jsonString);
					callback(eWepAPIResult.Success, output);
				}
				break;
			case eWepAPIType.UpdateEmail:
				{
					UpdateEmailJson output = JsonMapper.ToObject<UpdateEmailJson>(jsonString);
					callback(eWepAPIResult.Success, output);
				}
				break;

			case eWepAPIType.PlayAsGuest:
				{
					PlayAsGuestJson output = JsonMapper.ToObject<PlayAsGuestJson>(jsonString);
					callback(eWepAPIResult.Success, output.data);
				}
				break;

			case eWepAPIType.Log:
				{
					PurchaseJson output = JsonMapper.ToObject<PurchaseJson>(jsonString);
					callback(eWepAPIResult.Success, output);
				}
				break;
			case eWepAPIType.UserDetailInfo:
				{
					UserDetailInfoJson output = JsonMapper.ToObject<UserDetailInfoJson>(jsonString);
					callback(eWepAPIResult.Success, output.data);
				}
				break;
			case eWepAPIType.GetMessage:
				{
					MessageInfoJson output = JsonMapper.ToObject<MessageInfoJson>(jsonString);
					callback(eWepAPIResult.Success, output.data);
				}
				break;
			case eWepAPIType.GetConfig:
				{
					// GetConfig is the only case that skips JsonMapper; the callback gets the body
					// as a string.
					callback(eWepAPIResult.Success, jsonString);
				}
				break;
			case eWepAPIType.BlockFriendList:
				{
					BlockFriendListJson output = JsonMapper.ToObject<BlockFriendListJson>(jsonString);
					callback(eWepAPIResult.Success, output.data);
				}
				break;
			case eWepAPIType.CheckUserFriend:
				{
					CheckUserFriendJson output = JsonMapper.ToObject<CheckUserFriendJson>(jsonString);
					// CheckUserFriend and CheckUserReport hand over only the Status member, not
					// data.
					callback(eWepAPIResult.Success, output.Status);
				}
				break;
			case eWepAPIType.CheckUserReport:
				{
					CheckUserReportJson output = JsonMapper.ToObject<CheckUserReportJson>(jsonString);
					// With the fixed body built in CheckUserReport, this passes the value parsed
					// from "Status":"1".
					callback(eWepAPIResult.Success, output.Status);
				}
				break;
			case eWepAPIType.BannerList:
				{
					BannerListJson output = JsonMapper.ToObject<BannerListJson>(jsonString);
					callback(eWepAPIResult.Success, output.data);
				}
				break;
			case eWepAPIType.TopPopup:
				{
					// TopPopup parses TopPopupData directly and passes it whole, while
					// CountClickTopPopUp's TopPopupJson is a separate wrapper type.
					TopPopupData output = JsonMapper.ToObject<TopPopupData>(jsonString);
					callback(eWepAPIResult.Success, output);
				}
				break;
			case eWepAPIType.TopPopupJson:
				{
					TopPopupJson output = JsonMapper.ToObject<TopPopupJson>(jsonString);
					callback(eWepAPIResult.Success, output);
				}
				break;
			case eWepAPIType.FriendStatusJson:
				{
					FriendStatusInfoJson output = JsonMapper.ToObject<FriendStatusInfoJson>(jsonString);
					callback(eWepAPIResult.Success, output.data);
				}
				break;
				case eWepAPIType.NativeBillingVerify:
				{
					Logger.Log($"response billing verify json: {jsonString}");
					NativeBillingVerifyJson output = JsonMapper.ToObject<NativeBillingVerifyJson>(jsonString);
					callback(eWepAPIResult.Success, output.data);
				}
				break;
			case eWepAPIType.ClassInfo:
				{
					ClassInfoJson output = JsonMapper.ToObject<ClassInfoJson>(jsonString);
					// Reached synchronously from GetClassInfo with its fixed class table.
					callback(eWepAPIResult.Success, output);
				}
				break;
		}
	}

	/// <summary>
	/// Paging values are sent as decimal strings: page 2 and size 20 become "2" and "20".
	/// RequestWepAPI_Post sends every entry both as a form field and as a request header.
	/// </summary>
	public void GetRefList(string zgameId, int page, int size, Action<eWepAPIResult, System.Object> callback)
	{
		string tempURL = webAPIUrl + "/api/client/GetReferList";

		Dictionary<string, string> headers = new Dictionary<string, string>();
		// The token is read at call time, so a request started before GamebaseManager has a token
		// carries whatever LastGamebaseToken holds then.
		headers.Add("token", GetAccessTokenV3());
		headers.Add("zgameId", zgameId);
		headers.Add("page", page.ToString());
		headers.Add("size", size.ToString());

		StartCoroutine(RequestWepAPI_Post(tempURL, headers, eWepAPIType.RefList, callback));
	}

	//Get AccessTokenV3 from Gamebase
	public string GetAccessTokenV3()
	{
		// Reads the static GamebaseManager.LastGamebaseToken on every call, so each request uses
		// the token that is current when its public method runs, not one cached in this class.
		return GamebaseManager.LastGamebaseToken;
	}

	public void GetMoralisFriendList(string zgameId,int page, int size,Action<eWepAPIResult, System.Object> callback)
	{
		string tempURL = webAPIUrl + "/api/client/GetFriendList";
		Dictionary<string, string> headers = new Dictionary<string, string>();

		headers.Add("token", GetAccessTokenV3());
		headers.Add("zgameId", zgameId);
		headers.Add("page", page.ToString());
		headers.Add("size", size.ToString());


		// Friend list results arrive as GameFriendListJson.data, the same type that GetRefList
		// yields.
		StartCoroutine(RequestWepAPI_Post(tempURL, headers, eWepAPIType.GameFriendList, callback));
	}

	public void GetAvaListAll(Action<eWepAPIResult, System.Object> callback)
	{
		string tempURL = webAPIUrl + "/api/client/AvatarListCategory";
		Dictionary<string, string> headers = new Dictionary<string, string>();

		headers.Add("token", GetAccessTokenV3());
		// Takes the user's own id from MyInfo, so MyInfo must already hold user info before this
		// is called.
		headers.Add("zgameId", MyInfo.Instance.GetUserInfo().CydazoId);


		StartCoroutine(RequestWepAPI_Post(tempURL, headers, eWepAPIType.ListAllAva, callback));
	}

	public void GetUserLCSInfo(List<string> userIDList, string tokenID, Action<eWepAPIResult, System.Object> callback)
	{
		// A null list fails synchronously, before any URL or header is built.
		if (userIDList == null)
		{
			callback(eWepAPIResult.Fail, null);
			return;
		}

		string userIDListForRequestParameter = "";
		// Joins the ids with commas. ["a","b","c"] builds "a,b,c,", and Remove at the last comma's
		// index cuts the trailing comma to give "a,b,c". A single id is used as is, and an empty
		// list leaves the empty string.
		if (userIDList.Count > 1)
		{
			foreach (string userID in userIDList)
			{
				userIDListForRequestParameter += userID + ",";
			}
			userIDListForRequestParameter = userIDListForRequestParameter.Remove(userIDListForRequestParameter.LastIndexOf(","));
		}
		else if (userIDList.Count == 1)
		{
			userIDListForRequestParameter = userIDList[0];
		}

		string tempURL = webAPIUrl + "/api/client/lcs";
		Dictionary<string, string> headers = new Dictionary<string, string>();

		headers.Add("token", GetAccessTokenV3());
		headers.Add("zgameIds", userIDListForRequestParameter);
		headers.Add("tokenId", tokenID);

	}

	// zgameId 값으로 유저정보를 가져옵니다.
	public void GetUserDetailInfo(string zgameId, string nickname, Action<eWepAPIResult, System.Object> callback)
	{
		// The caller's own id goes in zgameId and the looked-up user's id in targetId; the result
		// arrives as UserDetailInfoJson.data.
		string tempURL = webAPIUrl + "/api/client/GetUserInfo";
		Dictionary<string, string> headers = new Dictionary<string, string>();

		headers.Add("token", GetAccessTokenV3());
		headers.Add("zgameId", MyInfo.Instance.CydazoID);
		headers.Add("targetId", zgameId);

		StartCoroutine(RequestWepAPI_Post(tempURL, headers, eWepAPIType.UserDetailInfo, callback));
	}

	public void LogIn(string username, string password, string deviceId, Action<eWepAPIResult, System.Object> callback)
	{
		string tempURL = webAPIUrl + "/api/custom/SignIn";

		Dictionary<string, string> headers = new Dictionary<string, string>();

		// Gen code
		DateTime currentTime = DateTime.UtcNow;
		// The code is the MD5 hex of a fixed prefix plus the current UTC minute as an unpadded
		// number, so at 12:07 UTC the input ends in "7". It therefore changes at each minute
		// boundary and repeats every hour.
		string code = GetMd5Hash("CALVEFEN" + currentTime.Minute);

		headers.Add("username", username);
		headers.Add("password", password);
		headers.Add("code", code);
		// deviceId is sent under the key installationId.
		headers.Add("installationId", deviceId);

		StartCoroutine(RequestWepAPI_Post(tempURL, headers, eWepAPIType.LogIn, callback));
	}

	public void ForgotEmail(string email, Action<eWepAPIResult, System.Object> callback)
	{
		// Sends the token along with the email; the callback receives the whole ForgotEmailJson.
		string tempURL = webAPIUrl + "/api/custom/ResetPassword";

		Dictionary<string, string> headers = new Dictionary<string, string>();

		headers.Add("token", GetAccessTokenV3());
		headers.Add("email", email);

		StartCoroutine(RequestWepAPI_Post(tempURL, headers, eWepAPIType.ForgotEmail, callback));
	}

	public void UpdateEmail(string email, string zgameId, Action<eWepAPIResult, System.Object> callback)
	{
		string tempURL = webAPIUrl + "/api/client/UpdateEmailGuestCustom";

		Dictionary<string, string> headers = new Dictionary<string, string>();

		headers.Add("token", GetAccessTokenV3());
		headers.Add("email", email);
		// zgameId here comes from the caller, unlike the methods that read it from MyInfo.
		headers.Add("zgameId", zgameId);

		StartCoroutine(RequestWepAPI_Post(tempURL, headers, eWepAPIType.UpdateEmail, callback));
	}

	// Guest 입장 API를 호출합니다.
	public void PlayAsGuest(Action<eWepAPIResult, System.Object> callback)
	{
		// Unlike the account calls, guest login sends no token. The device GUID from
		// GamebaseManager, the device info from PluginUtil and the per-minute code go in its
		// place. The callback gets PlayAsGuestJson.data.
		string tempURL = webAPIUrl + "/api/guest/Login";

		Dictionary<string, string> headers = new Dictionary<string, string>();

		// Gen code
		DateTime currentTime = DateTime.UtcNow;
		string code = GetMd5Hash("CALVEFEN" + currentTime.Minute);

		headers.Add("device_id", GamebaseManager.GetDeviceUniqueGUID());
		headers.Add("device_info", PluginUtil.GetDeviceInfo());
		headers.Add("code", code);

		StartCoroutine(RequestWepAPI_Post(tempURL, headers, eWepAPIType.PlayAsGuest, callback));
	}

	/// <summary>
	/// Returns the digest as lowercase hex. MD5 yields 16 bytes and "x2" writes each as exactly two
	/// digits, so byte 10 becomes "0a" and the result is always 32 characters.
	/// </summary>
	private string GetMd5Hash(string input)
	{
		// Create a new instance of the MD5CryptoServiceProvider object.
		using (System.Security.Cryptography.MD5 md5Hash = System.Security.Cryptography.MD5.Create())
		{
			// Convert the input string to a byte array and compute the hash.
			byte[] data = md5Hash.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));

			// Create a new StringBuilder to collect the bytes.
			System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();

			// Loop through each byte of the hashed data.
			for (int i = 0; i < data.Length; i++)
			{
				sBuilder.Append(data[i].ToString("x2")); // Convert each byte to a hexadecimal string.
			}

			// Return the hexadecimal string.
			return sBuilder.ToString();
		}
	}

	/// <summary>
	/// Sends only the content entry, with no token. The callback gets the whole PurchaseJson,
	/// because the Log type maps to it in SuccessWepAPI.
	/// </summary>
	public void LogService(string content, Action<eWepAPIResult, object> callback)
	{
		string tempURL = webAPIUrl + "/api/writelogs/WriteLogs";

		Dictionary<string, string> headers = new Dictionary<string, string>();

		headers.Add("content", content);

		StartCoroutine(RequestWepAPI_Post(tempURL, headers, eWepAPIType.Log, callback));
	}

	public void SignIn(string username, string password, System.Action<eWepAPIResult, object> callback)
	{
		// Sends username, password and the per-minute code without an installationId; the result
		// is the whole SignInJson.
		string tempURL = webAPIUrl + "/api/serverSideCallClientSignUp";

		Dictionary<string, string> headers = new Dictionary<string, string>();

		// Gen code
		DateTime currentTime = DateTime.UtcNow;
		string code = GetMd5Hash("CALVEFEN" + currentTime.Minute);

		headers.Add("username", username);
		headers.Add("password", password);
		headers.Add("code", code);

		StartCoroutine(RequestWepAPI_Post(tempURL, headers, eWepAPIType.SignIn, callback));
	}

	public void Register(string username, string password, string email, string deviceId, System.Action<eWepAPIResult, object> callback)
	{
		string tempURL = webAPIUrl + "/api/custom/SignUp";

		Dictionary<string, string> headers = new Dictionary<string, string>();

		// Gen code
		DateTime currentTime = DateTime.UtcNow;
		string code = GetMd5Hash("CALVEFEN" + currentTime.Minute);

		headers.Add("username", username);
		headers.Add("password", password);
		// The same password fills both password and password_confirm, so any check that two typed
		// values match has to happen before this call.
		headers.Add("password_confirm", password);
		headers.Add("email", email);
		headers.Add("code", code);
		headers.Add("installationId", deviceId);

		StartCoroutine(RequestWepAPI_Post(tempURL, headers, eWepAPIType.SignUp, callback));
	}

	public void ChangePassword(string oldPassword, string newPassword, string zgameId, Action<eWepAPIResult, object> callback)
	{
		string tempURL = webAPIUrl + "/api/client/ChangePass";

		Dictionary<string, string> headers = new Dictionary<string, string>();

		headers.Add("token", GetAccessTokenV3());
		headers.Add("zgameId", zgameId);
		headers.Add("oldPassword", oldPassword);
		headers.Add("newPassword", newPassword);

		// The callback receives the whole ChangePassJson.
		StartCoroutine(RequestWepAPI_Post(tempURL, headers, eWepAPIType.ChangePass, callback));
	}


	public void GetMessageInfo(string jwt, string email, string verifierId, Action<eWepAPIResult, System.Object> callback)
	{
		string tempURL = webAPIUrl + "/api/auth/GetMessage";

		Dictionary<string, string> headers = new Dictionary<string, string>();

		headers.Add("jwt", jwt);
		headers.Add("email", email);
		// The verifierId argument is sent under the key verifyId, and no GetAccessTokenV3 token is
		// added.
		headers.Add("verifyId", verifierId);

		StartCoroutine(RequestWepAPI_Post(tempURL, headers, eWepAPIType.GetMessage, callback));
	}

	public void GetConfig(string url, Action<eWepAPIResult, object> callback)
	{
		// Uses the given URL unchanged, without webAPIUrl or headers. Success needs the body to
		// parse with a status of "success", after which the callback gets the unparsed body
		// string.
		StartCoroutine(RequestWepAPI_Get4(url, eWepAPIType.GetConfig, callback));
	}

	public void GetUserFriend(string zgameId, string nickname, Action<eWepAPIResult, System.Object> callback)
	{
		string tempURL = webAPIUrl + "/api/client/FindFriend";
		Dictionary<string, string> headers = new Dictionary<string, string>();

		headers.Add("token", GetAccessTokenV3());
		headers.Add("zgameId", zgameId);
		headers.Add("friend_username", nickname);

		Logger.Log($"zgameId: {zgameId}---nickname: {nickname}");

		// Uses the UserDetailInfo type, so the found friend arrives as UserDetailInfoJson.data,
		// like GetUserDetailInfo's result.
		StartCoroutine(RequestWepAPI_Post(tempURL, headers, eWepAPIType.UserDetailInfo, callback));
	}

	public void GetBlockFriendList(string zgameId, int page, int size, Action<eWepAPIResult, System.Object> callback)
	{
		string tempURL = webAPIUrl + "/api/client/GetBlockList";

		Dictionary<string, string> headers = new Dictionary<string, string>();

		headers.Add("token", GetAccessTokenV3());
		headers.Add("zgameId", zgameId);
		headers.Add("page", page.ToString());
		headers.Add("size", size.ToString());

		// The result arrives as BlockFriendListJson.data.
		StartCoroutine(RequestWepAPI_Post(tempURL, headers, eWepAPIType.BlockFriendList, callback));
	}

	public void GetClassInfo(Action<eWepAPIResult, System.Object> callback)
	{
		string tempURL = webAPIUrl + "/api/client/class";
		Dictionary<string, string> headers = new Dictionary<string, string>();

		// Eight tiers whose ranges chain: each tier's maxGold equals the next tier's minGold, so
		// tier 1 runs from 0 to 500000 and tier 2 starts at 500000.
		string tempResult = "{\"data\":[{\"id\":1,\"classNumber\":1,\"className\":\"Nông Dân\",\"minGold\":0,\"maxGold\":500000},{\"id\":2,\"classNumber\":2,\"className\":\"Khởi Nghiệp\",\"minGold\":500000,\"maxGold\":2000000},{\"id\":3,\"classNumber\":3,\"className\":\"Tiểu Thương\",\"minGold\":2000000,\"maxGold\":10000000},{\"id\":4,\"classNumber\":4,\"className\":\"Doanh Nhân\",\"minGold\":10000000,\"maxGold\":50000000},{\"id\":5,\"classNumber\":5,\"className\":\"Đại Gia\",\"minGold\":50000000,\"maxGold\":200000000},{\"id\":6,\"classNumber\":6,\"className\":\"Triệu Phú\",\"minGold\":200000000,\"maxGold\":1000000000},{\"id\":7,\"classNumber\":7,\"className\":\"Tỷ Phú\",\"minGold\":1000000000,\"maxGold\":5000000000},{\"id\":8,\"classNumber\":8,\"className\":\"Tài Phiệt\",\"minGold\":5000000000,\"maxGold\":99999999999999}]}";
		// Calls SuccessWepAPI directly, so the callback runs before GetClassInfo returns, with the
		// whole parsed ClassInfoJson.
		SuccessWepAPI(eWepAPIType.ClassInfo, tempResult, callback);
	}

	public void CheckUserFriend(string friendzgameId, string zgameId, Action<eWepAPIResult, System.Object> callback)
	{
		string tempURL = webAPIUrl + "/api/client/CheckUserFriend";

		Dictionary<string, string> headers = new Dictionary<string, string>();

		headers.Add("token", GetAccessTokenV3());
		headers.Add("friendId", friendzgameId);
		headers.Add("zgameId", zgameId);

		StartCoroutine(RequestWepAPI_Post(tempURL, headers, eWepAPIType.CheckUserFriend, callback));
	}
	public void CheckUserReport(string reporterId, string targetId, Action<eWepAPIResult, System.Object> callback)
	{
		string tempURL = webAPIUrl + "/api/client/checkReportUser";

		Dictionary<string, string> headers = new Dictionary<string, string>();

		headers.Add("token", GetAccessTokenV3());
		headers.Add("targetId", targetId);
		headers.Add("reporterId", reporterId);
		
		// SuccessWepAPI runs at once on this fixed body, so the callback fires synchronously with
		// its Status value.
		string tempResult = "{\"Status\":\"1\",\"ErrorCode\":0,\"ErrorMessage\":\"\"}";

		SuccessWepAPI(eWepAPIType.CheckUserReport, tempResult, callback);
	}

	public void CountClickTopPopUp(string popupID, Action<eWepAPIResult, System.Object> callback)
	{
		string tempURL = webAPIUrl + "/api/client/clicktime";

		Dictionary<string, string> headers = new Dictionary<string, string>();

		headers.Add("token", GetAccessTokenV3());
		headers.Add("pop_up_id", popupID);
		headers.Add("zgameId", MyInfo.Instance.CydazoID);

		// The callback gets the whole TopPopupJson.
		StartCoroutine(RequestWepAPI_Post(tempURL, headers, eWepAPIType.TopPopupJson, callback));
	}

	public void GetBannerAds(string game, int category, Action<eWepAPIResult, System.Object> callback)
	{
		// string.Format fills in the query: game "abc" and category 3 give bannerAPIUrl +
		// "/api/client/getBannerAds?game=abc&category=3".
		string tempURL = string.Format(bannerAPIUrl + "/api/client/getBannerAds?game={0}&category={1}", game, category);

		// This fixed body goes to SuccessWepAPI right away, so the callback runs synchronously
		// with BannerListJson.data for one entry with id "1" and an empty link and image.
		string tempResult = "{\"data\":{\"id\":\"1\",\"link_url\":\"\",\"img\":\"\"}}";
		SuccessWepAPI(eWepAPIType.BannerList, tempResult, callback);
	}

	public void GetTopPopup(Action<eWepAPIResult, System.Object> callback)
	{
		string tempURL = webAPIUrl + "/api/client/GetListTopPopup";
		Dictionary<string, string> headers = new Dictionary<string, string>();

		headers.Add("token", GetAccessTokenV3());
		headers.Add("zgameId", MyInfo.Instance.CydazoID);


		// The response is parsed as TopPopupData and passed whole.
		StartCoroutine(RequestWepAPI_Post(tempURL, headers, eWepAPIType.TopPopup, callback));
	}

	/// <summary>
	/// Sends a GET with each dictionary entry as a request header. A token entry shorter than 10
	/// characters fails the call before sending. A null token value throws on Length, and the catch
	/// turns that into Fail too.
	/// </summary>
	IEnumerator RequestWepAPI_Get(string requestURL, Dictionary<string, string> headers, eWepAPIType apiType, Action<eWepAPIResult, System.Object> callback)
	{
		UnityWebRequest request = UnityWebRequest.Get(requestURL);

		string getHeaderErrorDebug = string.Empty;

		try
		{
			foreach (KeyValuePair<string, string> header in headers)
			{
				if (header.Key.Equals("token") && header.Value.Length < 10)
				{
					Logger.Error(string.Format("WepAPI fail URL = {0} / Error {1}", requestURL, "token is null"));
					if (callback != null)
					{
						callback(eWepAPIResult.Fail, null);
					}
					yield break;
				}
				// Records the entry being set so that the catch block can log which header failed;
				// that log includes the value.
				getHeaderErrorDebug = string.Format("key = {0}, value = {1}", header.Key, header.Value);
				request.SetRequestHeader(header.Key, string.IsNullOrEmpty(header.Value) ? "" : header.Value);
			}
		}
		catch(Exception e)
		{
			Logger.Error(string.Format("WepAPI fail URL = {0} / Header {1}", requestURL, getHeaderErrorDebug));
			if (callback != null)
			{
				callback(eWepAPIResult.Fail, null);
			}
			yield break;
		}

		request.timeout = timeout;

		// Suspends the coroutine until the transfer ends. The branches below then split on
		// completion, on a transport or HTTP error, and on the body's status field.
		yield return request.SendWebRequest();

		if (!request.isDone)
		{
			Logger.Error("RequestWepAPI fail / URL = " + requestURL);
			request.Dispose();
			if (callback != null)
			{
				callback(eWepAPIResult.Fail, null);
			}
		}
		else if (request.isNetworkError || request.isHttpError)
		{
			Logger.Error("RequestWepAPI fail / URL = " + requestURL + " / error = " + request.error + " / text = " + request.downloadHandler.text);
			request.Dispose();
			if (callback != null)
			{
				callback(eWepAPIResult.Fail, null);
			}
		}
		else
		{
			Logger.Log("API-Result: " + requestURL + " : " + request.downloadHandler.text.ToString());
			// Only a status equal to "success", ignoring case, counts: "Success" or "SUCCESS"
			// pass, while any other value goes to the Fail branch.
			BaseOutputJson output = JsonMapper.ToObject<BaseOutputJson>(request.downloadHandler.text);
			if (output != null && output.status != null && output.status.ToLower() == "success")
			{
				SuccessWepAPI(apiType, request.downloadHandler.text, callback);
			}
			else
			{
				Logger.Error("RequestWepAPI fail / URL = " + requestURL + " / errorMessage = " + output.errorMessage);
				request.Dispose();
				if (callback != null)
				{
					callback(eWepAPIResult.Fail, null);
				}
			}
		}
	}

	/// <summary>
	/// Same flow as RequestWepAPI_Get without the token length check. The status is read from an
	/// untyped JsonData under the capitalized key "Status".
	/// </summary>
	IEnumerator RequestWepAPI_Get2(string requestURL, Dictionary<string, string> headers, eWepAPIType apiType, Action<eWepAPIResult, System.Object> callback)
	{
		UnityWebRequest request = UnityWebRequest.Get(requestURL);

		string getHeaderErrorDebug = string.Empty;

		try
		{
			foreach (KeyValuePair<string, string> header in headers)
			{
				getHeaderErrorDebug = string.Format("key = {0}, value = {1}", header.Key, header.Value);
				request.SetRequestHeader(header.Key, string.IsNullOrEmpty(header.Value) ? "" : header.Value);
			}
		}
		catch (Exception e)
		{
			Logger.Error(string.Format("WepAPI fail URL = {0} / Header {1}", requestURL, getHeaderErrorDebug));
			if (callback != null)
			{
				callback(eWepAPIResult.Fail, null);
			}
			yield break;
		}

		request.timeout = timeout;

		yield return request.SendWebRequest();

		if (!request.isDone)
		{
			Logger.Error("RequestWepAPI fail / URL = " + requestURL);
			request.Dispose();
			if (callback != null)
			{
				callback(eWepAPIResult.Fail, null);
			}
		}
		else if (request.isNetworkError || request.isHttpError)
		{
			Logger.Error("RequestWepAPI fail / URL = " + requestURL + " / error = " + request.error + " / text = " + request.downloadHandler.text);
			request.Dispose();
			if (callback != null)
			{
				callback(eWepAPIResult.Fail, null);
			}
		}
		else
		{
			JsonData output = JsonMapper.ToObject(request.downloadHandler.text);
			if (output != null && output["Status"] != null && output["Status"].ToString().ToLower() == "success")
			{
				SuccessWepAPI(apiType, request.downloadHandler.text, callback);
			}
			else
			{
				Logger.Error("RequestWepAPI fail / URL = " + requestURL + " / output.status = " + output["Status"].ToString());
				request.Dispose();
				if (callback != null)
				{
					callback(eWepAPIResult.Fail, null);
				}
			}
		}
	}

	/// <summary>
	/// Same flow as RequestWepAPI_Get with the token check, but the body is read as
	/// BaseOutputJson3.
	/// </summary>
	IEnumerator RequestWepAPI_Get3(string requestURL, Dictionary<string, string> headers, eWepAPIType apiType, Action<eWepAPIResult, System.Object> callback)
	{
		UnityWebRequest request = UnityWebRequest.Get(requestURL);

		string getHeaderErrorDebug = string.Empty;

		try
		{
			foreach (KeyValuePair<string, string> header in headers)
			{
				if (header.Key.Equals("token") && header.Value.Length < 10)
				{
					Logger.Error(string.Format("WepAPI fail URL = {0} / Error {1}", requestURL, "token is null"));
					if (callback != null)
					{
						callback(eWepAPIResult.Fail, null);
					}
					yield break;
				}
				getHeaderErrorDebug = string.Format("key = {0}, value = {1}", header.Key, header.Value);
				request.SetRequestHeader(header.Key, string.IsNullOrEmpty(header.Value) ? "" : header.Value);
			}
		}
		catch (Exception e)
		{
			Logger.Error(string.Format("WepAPI fail URL = {0} / Header {1}", requestURL, getHeaderErrorDebug));
			if (callback != null)
			{
				callback(eWepAPIResult.Fail, null);
			}
			yield break;
		}

		request.timeout = timeout;

		yield return request.SendWebRequest();

		if (!request.isDone)
		{
			Logger.Error("RequestWepAPI fail / URL = " + requestURL);
			request.Dispose();
			if (callback != null)
			{
				callback(eWepAPIResult.Fail, null);
			}
		}
		else if (request.isNetworkError || request.isHttpError)
		{
			Logger.Error("RequestWepAPI fail / URL = " + requestURL + " / error = " + request.error + " / text = " + request.downloadHandler.text);
			request.Dispose();
			if (callback != null)
			{
				callback(eWepAPIResult.Fail, null);
			}
		}
		else
		{
			BaseOutputJson3 output = JsonMapper.ToObject<BaseOutputJson3>(request.downloadHandler.text);
			Logger.Log("CheckFriend-Result: " + request.downloadHandler.text.ToString());

			if (output != null && output.status != null && output.status.ToLower() == "success")
			{
				SuccessWepAPI(apiType, request.downloadHandler.text, callback);
			}
			else
			{
				// A failure whose errorMessage contains the not-friends text is not logged as an
				// error, but the callback still gets Fail.
				if (!output.errorMessage.Contains("You are not friend each other"))
				{
					Logger.Error("RequestWepAPI fail / URL = " + requestURL + " / output.code = " + output.errorMessage);
				}
				request.Dispose();
				if (callback != null)
				{
					callback(eWepAPIResult.Fail, null);
				}
			}
		}
	}

	/// <summary>
	/// Used by GetConfig. A body whose status is not "success" fails with no log line.
	/// </summary>
	IEnumerator RequestWepAPI_Get4(string requestURL, eWepAPIType apiType, Action<eWepAPIResult, System.Object> callback)
	{
		// No headers are passed in for this specific call
		UnityWebRequest request = UnityWebRequest.Get(requestURL);

		request.timeout = timeout;

		yield return request.SendWebRequest();

		if (!request.isDone)
		{
			Logger.Error("RequestWepAPI fail / URL = " + requestURL);
			request.Dispose();
			if (callback != null)
			{
				callback(eWepAPIResult.Fail, null);
			}
		}
		else if (request.isNetworkError || request.isHttpError)
		{
			Logger.Error("RequestWepAPI fail / URL = " + requestURL + " / error = " + request.error + " / text = " + request.downloadHandler.text);
			request.Dispose();
			if (callback != null)
			{
				callback(eWepAPIResult.Fail, null);
			}
		}
		else
		{
			BaseOutputJson3 output = JsonMapper.ToObject<BaseOutputJson3>(request.downloadHandler.text);
			Logger.Log("CheckReport-Result: " + request.downloadHandler.text.ToString());

			if (output != null && output.status != null && output.status.ToLower() == "success")
			{
				SuccessWepAPI(apiType, request.downloadHandler.text, callback);
			}
			else
			{
				request.Dispose();
				if (callback != null)
				{
					callback(eWepAPIResult.Fail, null);
				}
			}
		}
	}

	IEnumerator RequestWepAPI_Post(string requestURL, Dictionary<string, string> headers, eWepAPIType apiType, Action<eWepAPIResult, System.Object> callback)
	{
		// Adds an entry to the caller's dictionary, so each call needs a fresh dictionary; reusing
		// one would make this Add throw on the duplicate key. Every public method here builds a
		// new dictionary.
		headers.Add("Access-Control-Allow-Origin", "*");

		// UnityWebRequest.Post with a dictionary sends the entries as form fields; the loop below
		// also sets each one as a request header.
		UnityWebRequest request = UnityWebRequest.Post(requestURL, headers);

		string getHeaderErrorDebug = string.Empty;

		try
		{
			foreach (KeyValuePair<string, string> header in headers)
			{
				// The failure log names the header being set without its value.
				getHeaderErrorDebug = string.Format("key = {0}", header.Key);
				request.SetRequestHeader(header.Key, string.IsNullOrEmpty(header.Value) ? "" : header.Value);
			}
		}
		catch (Exception e)
		{
			Logger.Error(string.Format("WepAPI fail URL = {0} / Header {1}", requestURL, getHeaderErrorDebug));
			if (callback != null)
			{
				callback(eWepAPIResult.Fail, null);
			}
			yield break;
		}

		request.timeout = timeout;

		yield return request.SendWebRequest();

		if (!request.isDone)
		{
			Logger.Error("RequestWepAPI fail / URL = " + requestURL);
			request.Dispose();
			if (callback != null)
			{
				callback(eWepAPIResult.Fail, null);
			}
		}
		else if (request.isNetworkError || request.isHttpError)
		{
			Logger.Error("RequestWepAPI fail / URL = " + requestURL + " / error = " + request.error + " / text = " + request.downloadHandler.text);
			request.Dispose();
			if (callback != null)
			{
				callback(eWepAPIResult.Fail, null);
			}
		}
		else
		{
			BaseOutputJsonPost output = JsonMapper.ToObject<BaseOutputJsonPost>(request.downloadHandler.text);
			// A non-success status is not logged, and the callback gets Fail with null, the same
			// as for a network failure.
			if (output != null && output.status != null && output.status.ToLower() == "success")
			{
				SuccessWepAPI(apiType, request.downloadHandler.text, callback);
			}
			else
			{
				request.Dispose();
				if (callback != null)
				{
					callback(eWepAPIResult.Fail, null);
				}
			}
		}
	}

	/// <summary>
	/// Posts a raw UTF-8 JSON body with Content-Type application/json and no other headers; success
	/// still depends on the parsed status being "success".
	/// </summary>
	IEnumerator RequestWepAPI_Post2(string requestURL, string body, eWepAPIType apiType, Action<eWepAPIResult, System.Object> callback)
	{
		UnityWebRequest request = new UnityWebRequest(requestURL, "POST");
		byte[] bodyRaw = new System.Text.UTF8Encoding().GetBytes(body);
		request.uploadHandler = new UploadHandlerRaw(bodyRaw);
		request.downloadHandler = new DownloadHandlerBuffer();
		request.SetRequestHeader("Content-Type", "application/json");
		request.timeout = timeout;

		yield return request.SendWebRequest();

		if (!request.isDone)
		{
			Logger.Error("RequestWepAPI fail / URL = " + requestURL);
			request.Dispose();
			if (callback != null)
			{
				callback(eWepAPIResult.Fail, null);
			}
		}
		else if (request.isNetworkError || request.isHttpError)
		{
			// Transport and HTTP failures here go to Logger.Log rather than Logger.Error.
			Logger.Log("RequestWepAPI fail / URL = " + requestURL + " / error = " + request.error + " / text = " + request.downloadHandler.text);
			request.Dispose();
			if (callback != null)
			{
				callback(eWepAPIResult.Fail, null);
			}
		}
		else
		{
			BaseOutputJsonPost2 output = JsonMapper.ToObject<BaseOutputJsonPost2>(request.downloadHandler.text);
			Logger.Log("RequestWepAPI_Post2: " + request.downloadHandler.text);
			if (output.status != null && output.status.ToLower() == "success")
			{
				Logger.Log("output.Status " + output.status);
				SuccessWepAPI(apiType, request.downloadHandler.text, callback);
			}
			else
			{
				Logger.Log("output.Status " + output.status);
				request.Dispose();
				if (callback != null)
				{
					callback(eWepAPIResult.Fail, null);
				}
			}
		}
	}
}
