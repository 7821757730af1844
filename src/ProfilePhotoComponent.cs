/*
 * Shows a user's picture in a UITexture, plus an optional second texture, isCCom. The picture is
 * either downloaded through ImageLoader or taken from built-in avatar textures loaded from
 * Resources. SetInfo and Refresh pick the path from MyInfo.IsDownloadPhoto and whether a URL
 * exists. DownloadComplete applies a downloaded texture and forwards it to one registered
 * callback, which lets CopyProfile mirror another component. The avatar textures are loaded once
 * into a static list shared by all instances.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using SELRATRA.DRM;

public class ProfilePhotoComponent : MonoBehaviour
{
	public UITexture photoImage;
	public UITexture isCCom;
	protected ProfilePhotoInfo info;
	public string photoURL = "";
	public string photoURLReplace = "";
	protected Action<Optional<Texture2D>> downloadCallback;

    public void Reset()
    {
        info = null;
    }

   
    /// <summary>
    /// Reapplies the current info without the equality check SetInfo makes, so it always reloads.
    /// </summary>
    public void Refresh()
	{
		if (info == null)
			return;
		if (MyInfo.Instance.IsDownloadPhoto && !string.IsNullOrEmpty(info.photoURL))
		{
			photoURLReplace = info.photoURL;
			photoURL = info.photoURL;
			photoURL = FixUrl(photoURL);
			SetPhotoImage(photoURL, info._isC);
		}
		else
		{
			photoURL = "AVATAR ID: " + info.avatarID;
			SetAvatarImage(info.avatarID, info._isC);
		}
	}

	/// <summary>
	/// After copying the current textures, this component registers on the source, so a download
	/// still pending there also fills this one. The source holds only one callback, so a later
	/// registration replaces this one.
	/// </summary>
	public virtual void CopyProfile(ProfilePhotoComponent profile)
	{
		info = profile.GetInfo();

		photoImage.mainTexture = profile.GetTexturePhoto();
		if (isCCom)
			isCCom.mainTexture = profile.GetTextureIsC();

		profile.RegisterCallback(DownloadComplete);
	}

	public void RegisterCallback(Action<Optional<Texture2D>> callback)
	{
		downloadCallback = callback;
	}

	/// <summary>
	/// Null shows the placeholder but keeps the old info.
	/// </summary>
	public void SetInfo(ProfilePhotoInfo photoInfo)
	{
		if (photoInfo == null)
		{
			ShowUnknownImage();
			return;
		}

		// This uses ProfilePhotoInfo's == on URL, avatarID and _isC, so passing an equal new
		// object causes no reload.
		if (this.info != photoInfo)
		{
			info = photoInfo;
			if (MyInfo.Instance.IsDownloadPhoto && !string.IsNullOrEmpty(info.photoURL))
            {
				photoURLReplace = info.photoURL;
				photoURL = info.photoURL;
				photoURL = FixUrl(photoURL);
				SetPhotoImage(photoURL, info._isC);
            }
			else
			{
				photoURL = "AVATAR ID: " + info.avatarID;
				SetAvatarImage(info.avatarID,info._isC);
			}
		}
	}
	
	public ProfilePhotoInfo GetInfo()
	{
		return info;
	}

	protected virtual void DownloadComplete(Optional<Texture2D> result)
	{
		// Unity's overloaded null check is true once the component has been destroyed while its
		// download was pending.
		if (this == null)
			return;

		if(result.HasResult)
		{
			photoImage.mainTexture = result.Result;
			if (downloadCallback != null)
				downloadCallback(result);
		}
		else
		{
			// Clearing info on failure makes the next SetInfo with the same data reload instead of
			// being skipped.
			ShowUnknownImage();
			info = null;
		}
	}
	
	public virtual void SetTexturePhoto(Texture2D tex)
	{
		photoImage.mainTexture = tex;
	}
	
	public virtual Texture GetTexturePhoto()
	{
		// An inactive photo returns null, which CopyProfile then copies as is.
		if (photoImage.isActiveAndEnabled)
		{
			return photoImage.mainTexture;
		}
		else
		{
			return null;
		}
	}

	public virtual Texture GetTextureIsC()
	{
		if (isCCom )
		{
			if( isCCom.isActiveAndEnabled)
				return isCCom.mainTexture;
			else
			{
				return null;
			}
		}
		else
		{
			return null;
		}
	}
	
	public virtual void ShowUnknownImage()
	{
		Show(false);
		photoImage.mainTexture = GetAvatarTexture(0);
	}

	/// <summary>
	/// isCCom is only ever turned on here, for an admin user with isC set, and is not turned off
	/// here; Hide does that.
	/// </summary>
	public virtual void Show(bool isC)
	{
		photoImage.gameObject.SetActive(true);
        if (MyInfo.Instance.GetUserInfo().IsAdmin == true)
        {
            if (isC && isCCom != null)
            {
                isCCom.mainTexture = GetAvatarTexture(3);
                isCCom.gameObject.SetActive(true);
            }
        }
    }

	public virtual void Hide()
	{
		photoImage.gameObject.SetActive(false);
		if(isCCom != null)
			isCCom.gameObject.SetActive(false);
	}
	
	void SetPhotoImage(string imageURL, bool isC)
	{
		// The placeholder shows first and is replaced only if the download succeeds.
		ShowUnknownImage();
		if(IsVaildURL(imageURL))
		{
			imageURL = FixUrl(imageURL);
			MonoSingleton<ImageLoader>.Instance.LoadImage(imageURL, true, false, DownloadComplete);
			Show(isC);
		}
		else
		{
			SELRATRA.Logger.Error("Invalid image url = " + imageURL);
		}
	}
	
	public virtual void SetAvatarImage(int avatarID, bool isC)
	{
		photoImage.mainTexture = GetAvatarTexture(avatarID);
		if(isCCom != null)
			isCCom.mainTexture = GetAvatarTexture(3);
		Show(isC);
	}

	protected Texture2D GetAvatarTexture(int avatarID)
	{
		if (avatarTextures == null) LoadAvatarTexture();

		// An out-of-range id is logged and falls back to index 1. For example, avatarID 7 with
		// four textures returns texture 1.
		if(avatarID < 0 || avatarID >= avatarTextures.Count)
		{
			SELRATRA.Logger.Error("AvatarID Error / AvatarID = " + avatarID);
			avatarID = 1;
		}
		return avatarTextures[avatarID];
	}

	/// <summary>
	/// The list order fixes the ids: index 0 to 3 follow the four Resources paths in the order they
	/// are added.
	/// </summary>
	void LoadAvatarTexture()
	{
		avatarTextures = new List<Texture2D>();
		avatarTextures.Add(Resources.Load<Texture2D>("Avatar/Icon_GrayMan"));
		avatarTextures.Add(Resources.Load<Texture2D>("Avatar/Avatar_Man"));
		avatarTextures.Add(Resources.Load<Texture2D>("Avatar/Avatar_Woman"));
		avatarTextures.Add(Resources.Load<Texture2D>("Avatar/dot"));
	}


	private bool IsVaildURL(string url)
	{
		if(!url.StartsWith("http://") && !url.StartsWith("https://"))
			return false;
		if (url.IndexOf("//", 7) > -1)
		{
			return false;
		}

		return true;
	}

	private static List<Texture2D> avatarTextures;

	string FixUrl(string imageURL)
	{
		if (imageURL.Length >= 7 && imageURL.IndexOf("//", 7) > -1)
		{
			imageURL = imageURL.Substring(0, imageURL.IndexOf("//", 7)) + imageURL.Substring(imageURL.IndexOf("//", 7) + 1);
			imageURL = imageURL.Replace("http://", "https://");
		}
		return imageURL;
	}

	public static string GetRandomProfileURL()
	{
		return "";
	}

	public void SetAlpha(float alpha)
	{
		photoImage.alpha = alpha;
	}
}
