/*
 * Shows a profile photo through a UI Image, with an extra isCCom object. CopyProfile mirrors
 * another component's info and textures and registers for that component's download callback, so a
 * later download also updates this copy. DownloadComplete puts a downloaded texture on the image
 * and forwards it to downloadCallback. On failure it falls back to the unknown image and drops the
 * info.
 */
using SELRATRA.DRM;
using UnityEngine;
using UnityEngine.UI;

public class ProfilePhotoComponentUGUI : ProfilePhotoComponent
{
	public Image photoImageUGUI;

	public override void CopyProfile(ProfilePhotoComponent profile)
	{
		info = profile.GetInfo();

        photoImageUGUI.SetSprite(profile.GetTexturePhoto() as Texture2D);
        if (isCCom)
		{
			isCCom.mainTexture = profile.GetTextureIsC();
		}

		profile.RegisterCallback(DownloadComplete);
	}

	public override void SetTexturePhoto(Texture2D tex)
	{
        photoImageUGUI.SetSprite(tex);
    }

	public override void ShowUnknownImage()
	{
		Show(false);		// A계정은 unknown 이므로 fasle default
		photoImageUGUI.SetSprite(GetAvatarTexture(0));
	}

	public override void SetAvatarImage(int avatarID, bool isC)
	{
        photoImageUGUI.SetSprite(GetAvatarTexture(avatarID));
        
        if (isCCom)
		{
			isCCom.mainTexture = GetAvatarTexture(3);
		}
		
		//IsC 관리자 계정일때만 표시하도록하는 기능  
		Show(isC);
	}
    

	/// <summary>
	/// Always activates the photo. isCCom is activated only when the local user is an admin, isC is
	/// true and isCCom exists. This method never hides it.
	/// </summary>
	public override void Show(bool isC)
	{
		photoImageUGUI.gameObject.SetActive(true);		//default 
       
        if (SELRATRA.Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin)
		{
			if (isC && isCCom)
			{
				isCCom.gameObject.SetActive(true);
			}
		}
	}

	public override void Hide()
	{
		photoImageUGUI.gameObject.SetActive(false);

		if (isCCom)
		{
			isCCom.gameObject.SetActive(false);
		}
	}

	protected override void DownloadComplete(Optional<Texture2D> result)
	{
		// Unity's overloaded null check stops work when this component was destroyed before the
		// download finished.
		if (this == null) return;

		if (result.HasResult)
		{
			photoImageUGUI.SetSprite(result.Result);

			if (downloadCallback != null)
			{
				downloadCallback(result);
			}
		}
		else
		{
			ShowUnknownImage();
			info = null;
		}
	}

	public override Texture GetTexturePhoto()
	{
		if (photoImageUGUI.isActiveAndEnabled)
		{
			return photoImageUGUI.mainTexture;
		}

		return null;
	}

	public override Texture GetTextureIsC()
	{
		if (isCCom && isCCom.isActiveAndEnabled)
		{
			return isCCom.mainTexture;
		}

		return null;
	}
}
