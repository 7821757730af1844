/*
 * Shows one avatar photo as a sprite named from its category and image name, and its button
 * handler opens PopupSetAva with the same category, name and URL.
 */
using UnityEngine;

public class AvashopPhotoComponent : MonoBehaviour
{
    public UISprite photoImage;
    public string photoURL = "";

    protected string category;
    protected string imageName;

    
    public void Reset()
    {
        category = null;
        imageName = null;
        photoURL = null;
        photoImage.spriteName = null;
    }

    public void SetInfo(string category, string imageName, string photoUrl)
    {
        this.category = category;
        this.imageName = imageName;
        this.photoURL = photoUrl;

        // The parts are joined with a dot, e.g. category "hair" and image "05" give "hair.05".
        SetPhotoImage(category + "." + imageName);
    }

    public virtual void Show()
    {        
        photoImage.gameObject.SetActive(true);
    }

    private void SetPhotoImage(string nameImage)
    {
        Show();
        photoImage.spriteName = nameImage;        
    }

    public void OnBtnPlayerInfo()
    {
        PopupUtil.ShowPopup<PopupSetAva>().ava.SetInfo(category, imageName, photoURL);
    }
}
