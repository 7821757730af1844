using System;
using System.Collections;
using SELRATRA.DRM;
using UnityEngine;

/// <summary>
/// Downloads web images through the resource manager's named cache and hands each result to its
/// callback; the result is empty when the download failed.
/// </summary>
public class ImageLoader : MonoSingleton<ImageLoader>
{
    public void LoadImage(string url, bool useCache, bool saveFile, Action<Optional<Texture2D>> onComplete)
    {
        StartCoroutine(CoLoadImage(url, useCache, saveFile, onComplete));
    }

    IEnumerator CoLoadImage(string url, bool useCache, bool saveFile, Action<Optional<Texture2D>> onComplete)
    {
        var response = ResourceManager.Instance.GetTextureAsyncFromUrl(url, !useCache, saveFile);
        yield return response;
        onComplete(response.Result);
    }
}
