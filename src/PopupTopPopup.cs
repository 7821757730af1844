/*
 * Shows an image popup described by a ToppopupItemData. SetInfo copies its fields, shows the
 * checkbox only when showAgain is 1, and starts an image download. The download's callback hides
 * the indicator shown on enable and sets the texture. Clicking the image reports the click and
 * then opens one of two shop modes or a web link, while the checkbox stores a value in PlayerPrefs
 * and closes the popup.
 */
using System;
using System.Collections;
using UnityEngine;

public class PopupTopPopup : SELRATRA.PopupBase, IEscapeSignalReceiver
{
	public UITexture imagePopup;

	[SerializeField]
	public ToppopupItemData item;

	public GameObject checkbox;

	public string imageURL;

	public string destination;

	public string id;

	public const string inCashShop = "INCASHSHOP";

	public const string iapShop = "IAPSHOP";

	private static Texture2D emptyTexture = null;

	private void OnEnable()
	{
		Indicator.Instance.Show();
		emptyTexture = null;
	}

	public void SetInfo(ToppopupItemData itemData)
	{
		this.item = itemData;
		if (this.item.showAgain == 1)
		{
			this.checkbox.SetActive(true);
		}
		else
		{
			this.checkbox.SetActive(false);
		}
		this.destination = itemData.destinationURL;
		this.imageURL = itemData.imageURL;
		this.id = itemData.objectId;
        MonoSingleton<ImageLoader>.Instance.LoadImage(this.item.imageURL, true, true, delegate(SELRATRA.DRM.Optional<Texture2D> result)
        {
            this.DownloadComplete(result);
        });
    }

	public void DownloadComplete(SELRATRA.DRM.Optional<Texture2D> result)
	{
		// Unity's overloaded equality makes this true when the popup was destroyed before the
		// download finished, and the indicator is still hidden in that case.
		if (this == null)
		{
			SELRATRA.Logger.Log(" Download Image NULL", "UnityConsole", LogType.Log);
			Indicator.Instance.Hide("DownloadComplete");
			return;
		}
		Indicator.Instance.Hide("DownloadComplete");
		if (result.HasResult)
		{
			this.imagePopup.mainTexture = result.Result;
		}
		else
		{
			// A failed download still gets a blank 2x2 texture.
			PopupTopPopup.emptyTexture = new Texture2D(2, 2);
			this.imagePopup.mainTexture = PopupTopPopup.emptyTexture;
			SELRATRA.Logger.Log(" ----------- Top popup Image Download fail URL = " + this.item.imageURL, "UnityConsole", LogType.Log);
		}
	}

	public void OnReceiveEscape()
	{
		this.Hide();
	}

	public void OnClickCheckBox()
	{
		// Writes 0 under a key built from the object id, and ShowAnimationCheckBox closes the
		// popup 0.35 seconds later.
		PlayerPrefs.SetInt("toppopup_id:" + this.item.objectId, 0);
		base.StartCoroutine(this.ShowAnimationCheckBox());
	}

	private IEnumerator ShowAnimationCheckBox()
	{
		yield return new WaitForSeconds(0.35f);
		this.Hide();
		yield break;
	}

	public void OnClickPopup()
	{
		if (string.IsNullOrEmpty(this.item.destinationURL))
		{
			return;
		}
		MonoSingleton<WebAPIManager>.Instance.CountClickTopPopUp(this.item.objectId.ToString(), new Action<eWepAPIResult, object>(this.ReceiveCountClickPopup));
		// Destinations are matched case-insensitively against the two shop names; anything else
		// opens only if it contains an http or https scheme, and other strings do nothing.
		if (this.item.destinationURL.ToUpper() == PopupTopPopup.inCashShop.ToUpper())
		{
			this.OnBtnGoldCharge();
		}
		else if (this.item.destinationURL.ToUpper() == PopupTopPopup.iapShop.ToUpper())
		{
			this.OnBtnCashCharge();
		}
		else if (this.item.destinationURL.Contains("http://") || this.item.destinationURL.Contains("https://"))
		{
			Application.OpenURL(this.item.destinationURL);
		}
	}

	public void ReceiveCountClickPopup(eWepAPIResult result, object data)
	{
		TopPopupJson topPopupJson = (TopPopupJson)data;
	}

	public void OnBtnGoldCharge()
	{
		PopupUtil.ShowPopup<PopupShopAIO>(null, false).SetOncashOpen(true);
	}

	public void OnBtnCashCharge()
	{
		PopupUtil.ShowPopup<PopupShopAIO>(null, false).SetGoldOpen(true);
	}
}
