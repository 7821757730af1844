/*
 * A sample UI behaviour that loads textures through the DRM resource manager and shows each one in
 * an Image. Button handlers start coroutines. Each coroutine yields on a texture request and then
 * passes its Optional result to InvalidateImage, which replaces the sprite only when a texture
 * came back. OnClickLoad asks the manager to load its metadata and only logs whether that worked.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SELRATRA.DRM;
using SELRATRA.DRM.Internal;

public class DRMSample : MonoBehaviour
{
    public Image Image;
    /// <summary>
    /// Builds a sprite over the whole texture with its pivot at the bottom-left corner; an empty
    /// result leaves the current sprite as it is.
    /// </summary>
    void InvalidateImage(Optional<Texture2D> texture)
    {
        if (texture.HasResult)
        {
            var tex = texture.Result;
            Image.sprite = Sprite.Create(tex, new Rect(0.0f, 0.0f, tex.width, tex.height), new Vector2(0.0f, 0.0f));
        }
    }

    IEnumerator LoadResourceWithLocalization(LocalizationCode code)
    {
        var fileName = "test.png";
        var category = Category.Of("logo");

        // Requests the file in the logo category for the given language, and yields the response
        // before reading Result so the request can finish first.
        var response = ResourceManagerLocalization.GetTextureAsync(ResourceManager.Instance, fileName, category, code);
        yield return response;

        // A failed download is logged, and the coroutine ends without touching the image.
        if (!response.Result.HasResult)
        {
            DevelopLogger.Debug("Failed to download {0}", fileName);
            yield break;
        }

        InvalidateImage(response.Result);
    }

    /// <summary>
    /// Location of the metadata file that OnClickLoad passes to the resource manager.
    /// </summary>
    readonly string MetadataUrl = "https://api-storage.cloud.toast.com/v1/AUTH_YOUR_ACCOUNT_ID/DRM/metafile.json";
    public void OnClickLoad()
    {
        // The callback only logs the success flag, and nothing else waits on it.
        SELRATRA.DRM.ResourceManager.Instance.LoadAsync(MetadataUrl, success =>
            {
                DevelopLogger.Debug("DRM.ResourceManager.Load is {0}", success);
            });
    }

    public void OnClickIterateBtn()
    {
        StartCoroutine(IterateLogos());
    }

    public void OnClickEnglishBtn()
    {
        StartCoroutine(LoadResourceWithLocalization(LocalizationCode.EN));
    }

    public void OnClickKoreanBtn()
    {
        StartCoroutine(LoadResourceWithLocalization(LocalizationCode.KO));
    }

    public void OnClickIterateForImagesBtn()
    {
        StartCoroutine(IterateForImages());
    }

    public void OnClickFromUrlBtn()
    {
        StartCoroutine(RunFromUrl());
    }

    IEnumerator RunFromUrl()
    {
        // Fetches a texture straight from a URL through the named cache; the two boolean arguments
        // are passed as they stand.
        var response = ResourceManagerNamedCache.GetTextureAsyncFromUrl(ResourceManager.Instance
            ,"http://cdn-8-theme.designhill.com/images/infographic/dove.png", false, true);

        yield return response;

        // InvalidateImage itself skips an empty result, so a failed fetch leaves the image
        // unchanged.
        InvalidateImage(response.Result);
    }

    IEnumerator IterateLogos()
    {
        DevelopLogger.Debug("Start to download logos");

        var logoCategory = Category.Of("logo");
        // The file names come from the manager's listing for the logo category.
        var logoNameList = ResourceManager.Instance.GetFileNameList(logoCategory);

        foreach (var name in logoNameList)
        {
            var response = ResourceManager.Instance.GetTextureAsync(name, logoCategory);
            yield return response;

            // A failed logo leaves the previous image showing, and the loop moves on to the next
            // name.
            InvalidateImage(response.Result);
            // Pauses one second so each logo stays visible before the next request.
            yield return new WaitForSeconds(1);
        }

        DevelopLogger.Debug("End to download logos");
    }

    IEnumerator IterateForImages()
    {
        DevelopLogger.Debug("Start to download image type");

        // Every resource of type "image" is requested with its own name and category.
        var imageInfoList = ResourceManager.Instance.GetResourceListWithType("image");
        foreach (var res in imageInfoList)
        {
            var response = ResourceManager.Instance.GetTextureAsync(res.Name, res.Category);
            yield return response;

            // Unlike IterateLogos, the first failure here ends the whole iteration.
            if (!response.Result.HasResult)
            {
                DevelopLogger.Debug("Failed to download {0}", res.Name);
                yield break;
            }

            InvalidateImage(response.Result);
            yield return new WaitForSeconds(1);
        }

        DevelopLogger.Debug("End to download image type");
    }
}
