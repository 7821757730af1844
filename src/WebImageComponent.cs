using SELRATRA.DRM;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows a web image on its RawImage once the download is done; a failed download leaves the
/// image as it was.
/// </summary>
public class WebImageComponent : MonoBehaviour
{
    public RawImage RawImage { get; set; }

    public void LoadImage(string url)
    {
        ImageLoader.Instance.LoadImage(url, true, true, DownloadComplete);
    }

    void DownloadComplete(Optional<Texture2D> result)
    {
        if (this != null && result.HasResult)
        {
            RawImage.texture = result.Result;
        }
    }
}
