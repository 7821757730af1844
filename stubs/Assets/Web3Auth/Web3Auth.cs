// Stand-in for the Web3Auth sign-in SDK: no provider is reached; a login hands back the account the user typed, an opaque id token and a key derived from that account.
using System;
using System.Collections;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public enum Provider { GOOGLE, FACEBOOK, DISCORD, WEIBO, WECHAT, APPLE, EMAIL_PASSWORDLESS }

public enum MFALevel { DEFAULT, NONE }

public class Web3AuthOptions
{
	public Uri redirectUrl;
	public string clientId;
	public Web3Auth.Network network;
}

public class ExtraLoginOptions
{
	public string login_hint;
}

public class LoginParams
{
	public Provider loginProvider;
	public MFALevel mfaLevel;
	public ExtraLoginOptions extraLoginOptions;
}

public class Web3AuthUserInfo
{
	public string email;
	public string idToken;
	public string verifierId;
}

public class Web3AuthResponse
{
	public string privKey;
	public Web3AuthUserInfo userInfo;
}

public class Web3Auth : MonoBehaviour
{
	public enum Network { MAINNET, TESTNET }

	public event Action<Web3AuthResponse> onLogin;
	public event Action onLogout;

	Web3AuthOptions mOptions;
	Web3AuthResponse mSession;

	public void setOptions(Web3AuthOptions options)
	{
		mOptions = options;
	}

	// The provider's page would ask for the account; here it is the login hint the user typed.
	// Without one the page is left unanswered and no login comes back.
	public void login(LoginParams loginParams)
	{
		string account = loginParams.extraLoginOptions != null ? loginParams.extraLoginOptions.login_hint : null;
		if (mOptions == null || string.IsNullOrEmpty(account))
		{
			Debug.Log("Web3Auth: no account given for " + loginParams.loginProvider + ", no login");
			return;
		}
		StartCoroutine(Answer(loginParams.loginProvider, account));
	}

	// The answer comes back on a later frame, as from the provider's redirect.
	IEnumerator Answer(Provider provider, string account)
	{
		yield return null;
		string login = provider.ToString().ToLowerInvariant();
		Web3AuthUserInfo info = new Web3AuthUserInfo();
		info.verifierId = account;
		info.email = account.Contains("@") ? account : "";
		// An opaque token, as the provider's; nothing here reads it.
		info.idToken = Guid.NewGuid().ToString("N");
		mSession = new Web3AuthResponse();
		mSession.userInfo = info;
		// One key per app and account, as the key service hands out.
		using (SHA256 sha = SHA256.Create())
		{
			mSession.privKey = Convert.ToHexString(sha.ComputeHash(Encoding.UTF8.GetBytes(mOptions.clientId + ":" + login + ":" + account))).ToLowerInvariant();
		}
		if (onLogin != null) onLogin(mSession);
	}

	public void logout()
	{
		if (mSession == null) return;
		mSession = null;
		if (onLogout != null) onLogout();
	}
}
