/*
 * Shows a paged tutorial of image textures. The arrow buttons step imageId by one and clamp it to
 * pages 1 to 20. Each step goes through SetImageInfo, which sets the texture, the page label and
 * arrow visibility. It also restarts or resets the looping arrow tweens in AnimationArrow and
 * stores an int flag in PlayerPrefs through CheckTutorialID. The static TutorialForUser property
 * keeps a separate string in PlayerPrefs, and escape hides the popup.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;
using System.Collections;

public class PopupTutorial : SELRATRA.PopupBase, IEscapeSignalReceiver
{
	/// <summary>
	/// Page n shows element n - 1, so the list needs as many textures as the highest page shown.
	/// </summary>
	public List<Texture2D> listTextureTutorials = new List<Texture2D>();

	public UITexture		imageTutorial;
	public GameObject		nextArrowBtn;
	public GameObject		prevArrowBtn;
	public UILabel			currentPageView;

	private UISprite 		currentImageView;

	public int imageId;
	const int MIN_TUTOTIAL_PAGE 	= 1;
	const int MAX_TUTORIAL_PAGE 	= 20;

    const string TUTORIAL_FOR_NEW_USER = "tutorialfornewuser";

	/// <summary>
	/// Returns "" when nothing is stored; setting null or "" deletes the key instead, and each set
	/// is saved at once.
	/// </summary>
	public static string TutorialForUser
	{
		get
		{
			return PlayerPrefs.GetString(TUTORIAL_FOR_NEW_USER, "");
		}
		set
		{
			SELRATRA.Logger.Log("Set=============TUTORIAL" + value);
			
			if (string.IsNullOrEmpty(value))
			{
				PlayerPrefs.DeleteKey(TUTORIAL_FOR_NEW_USER);
			}
			else
			{
				PlayerPrefs.SetString(TUTORIAL_FOR_NEW_USER, value);
			}
			PlayerPrefs.Save();
		}
	}
	
	/// <summary>
	/// Example: id 1 gives the label "1/20" and only the next arrow, id 20 gives only the previous
	/// arrow, and ids 2 to 19 show both.
	/// </summary>
	public void SetImageInfo(int id)
	{
		imageId = id;
		// AnimationArrow reads imageId, so the field must be assigned before this call.
		AnimationArrow();

		imageTutorial.mainTexture = listTextureTutorials[id - 1];

		currentPageView.gameObject.SetActive(id >= MIN_TUTOTIAL_PAGE && id <= MAX_TUTORIAL_PAGE);
		currentPageView.text = string.Format("{0}/{1}", id, MAX_TUTORIAL_PAGE);

		nextArrowBtn.gameObject.SetActive(id >= MIN_TUTOTIAL_PAGE && id < MAX_TUTORIAL_PAGE);
		prevArrowBtn.gameObject.SetActive(id > MIN_TUTOTIAL_PAGE && id <= MAX_TUTORIAL_PAGE);

        CheckTutorialID(id);
	}

	#region  Interface
	public void OnReceiveEscape()
	{
		Hide();
	}

    #endregion

	IEnumerator ShowAnimationCheckBox()
	{
		yield return new WaitForSeconds(0.35f);
		Hide();
	}

	void AnimationArrow()
	{
		if (imageId == 1)
		{
			// On the first page the next arrow pulses for 1.6 s with vibrato 0, and SetLoops(-1)
			// repeats it forever.
			nextArrowBtn.transform.DOPunchScale(new Vector3(0.6f, 0.6f, 0.6f), 1.6f, 0, 0.7f).SetLoops(-1);
		}
		else
		{
			nextArrowBtn.transform.SetLocalScale(0.7f, 0.7f, 0.7f);
		}

		if (imageId == MAX_TUTORIAL_PAGE)
		{
			prevArrowBtn.transform.DOPunchScale(new Vector3(1f, 1f, 1f), 1.6f, 0, 1f).SetLoops(-1);
		}
		else
		{
			// DOKill stops the endless pulse started on the last page, since the running tween
			// would otherwise keep overriding this 0.7 scale.
			prevArrowBtn.transform.DOKill();
			prevArrowBtn.transform.SetLocalScale(0.7f, 0.7f, 0.7f);
		}
	}

	public void OnBtnNextPage()
	{
		imageId++;
		if(imageId > MAX_TUTORIAL_PAGE)
		{
			imageId = MAX_TUTORIAL_PAGE;
		}
		SetImageInfo(imageId);
		AnimationArrow();
	}

	public void OnBtnPrevPage()
	{
		imageId--;
		if(imageId < MIN_TUTOTIAL_PAGE)
		{
			imageId = MIN_TUTOTIAL_PAGE;
		}
		SetImageInfo(imageId);
		AnimationArrow();
	}

	private void CheckAvailableArrow()
	{
		this.nextArrowBtn.GetComponent<BoxCollider2D>().enabled = imageId == MAX_TUTORIAL_PAGE ? false : true;
		this.prevArrowBtn.GetComponent<BoxCollider2D>().enabled = imageId == MIN_TUTOTIAL_PAGE ? false : true;
	}

    /// <summary>
    /// Sets a prefs int to 1. Ids 21 to 29 append the id to the key, so 24 gives
    /// "tutorialfornewuserkey24"; any other id, pages 1 to 20 included, uses the plain key.
    /// </summary>
    void CheckTutorialID(int tutId)
    {
        string key = "tutorialfornewuserkey";
        switch (tutId)
        {
            case 28:
				key = "tutorialfornewuserkey" + (28).ToString();
                PlayerPrefs.SetInt(key, 1);
                break;
            case 25:
				key = "tutorialfornewuserkey" + (25).ToString();
                PlayerPrefs.SetInt(key, 1);
                break;
            case 29:
				key = "tutorialfornewuserkey" + (29).ToString();
                PlayerPrefs.SetInt(key, 1);
                break;
            case 27:
				key = "tutorialfornewuserkey" + (27).ToString();
                PlayerPrefs.SetInt(key, 1);
                break;
            case 26:
				key = "tutorialfornewuserkey" + (26).ToString();
                PlayerPrefs.SetInt(key, 1);
                break;
            case 22:
				key = "tutorialfornewuserkey" + (22).ToString();
                PlayerPrefs.SetInt(key, 1);
                break;
            case 23:
				key = "tutorialfornewuserkey" + (23).ToString();
                PlayerPrefs.SetInt(key, 1);
                break;
            case 21:
				key = "tutorialfornewuserkey" + (21).ToString();
                PlayerPrefs.SetInt(key, 1);
                break;
            case 24:
				key = "tutorialfornewuserkey" + (24).ToString();
                PlayerPrefs.SetInt(key, 1);
                break;
            default:
				PlayerPrefs.SetInt(key, 1);
                break;
        }
        PlayerPrefs.Save();
    }
}
