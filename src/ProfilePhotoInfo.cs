/*
 * Holds a profile's avatar id, photo URL and _isC flag, and compares two infos by value across all
 * three fields. ProfilePhotoComponent.SetInfo relies on this comparison to skip reloads.
 */
using UnityEngine;
using LitJson;

public class ProfilePhotoInfo
{
	public int avatarID;

	public string photoURL;

	public bool _isC;

	public ProfilePhotoInfo(int id, string url, bool isC = false)
	{
		avatarID = id;
		_isC = isC;
		bool user_default = true;
		// Any exception while reading the "avatarDefault" setting counts as true.
		try
		{
			user_default = (bool)VPokerConfigData.Instance.GetClientSetting("avatarDefault");
		}
		catch (System.Exception)
		{
			user_default = true;
		}

		// When true, the url argument is ignored and photoURL is set only for ids 1 and 2. Other
		// ids leave it null, which makes ProfilePhotoComponent use the built-in avatar.
		if (user_default)
		{
			if (avatarID == 1)
			{
				photoURL = "https://avatars.example/images/Avatar_Man.png";
			}
			if (avatarID == 2)
			{
				photoURL = "https://avatars.example/images/Avatar_Woman.png";
			}
		}
		else
		{
			photoURL = url;
		}
		
	}

	public static bool operator==(ProfilePhotoInfo a, ProfilePhotoInfo b)
	{
		if (System.Object.ReferenceEquals(a, b))
			return true;

		// Casting to object avoids calling this operator again recursively.
		if (((object)a == null) || ((object)b == null))
			return false;

		return (a.photoURL == b.photoURL && a.avatarID == b.avatarID && a._isC == b._isC);
	}

	public static bool operator!=(ProfilePhotoInfo a, ProfilePhotoInfo b)
	{
		return !(a == b);
	}

}
