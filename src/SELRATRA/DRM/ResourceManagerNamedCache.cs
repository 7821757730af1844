/*
 * Fetches textures by URL and caches them in an internal category, keyed only by the URL's last
 * path segment. A call first tries the cache and decodes the stored bytes. On a forced refresh, a
 * miss or bytes the handler cannot decode, it downloads instead and can save the result under the
 * same name. ExistsInCache derives the name the same way, so it reports what a non-refreshing call
 * would find.
 */
using SELRATRA.DRM.Handler;
using SELRATRA.DRM.Internal;
using UnityEngine;
using WebRequest = SELRATRA.DRM.Internal.WebRequest;

namespace SELRATRA.DRM
{
    public static class ResourceManagerNamedCache
    {
        private static readonly Category NameCacheCategory = Category.Of("drm__internal").Child("NamedCache");
        public static AsyncResponse<Texture2D> GetTextureAsyncFromUrl(this ResourceManager manager, string url, bool alwaysReferesh = false, bool saveFile = true)
        {
            return GetDataAsyncFromUrl(manager, url, Texture2DHandler.Instance,alwaysReferesh,saveFile);
        }
        static string GetFileNameFromUrl(string url)
        {
            // Only text after the last slash counts, so "a/img.png" and "b/img.png" share one
            // cache file, and a query string stays part of the name.
            var splited = url.Split('/');
            return splited[splited.Length - 1];
        }
        static AsyncResponse<T> GetDataAsyncFromUrl<T>(this ResourceManager manager, string url, IHandler<T> handler, bool alwaysReferesh = false, bool saveFile = true)
        {
            var fileName = GetFileNameFromUrl(url);

            if (!alwaysReferesh && Cache.Exists(NameCacheCategory.Path, fileName))
            {
                if (Cache.TryLoadResource(NameCacheCategory, fileName, out var bytes))
                {
                    var data = handler.Deserialize(bytes);
                    // A null from the handler falls through to a fresh download instead of
                    // returning nothing.
                    if (data != null)
                    {
                        DevelopLogger.Debug("There is this file in Cache");
                        return AsyncResponse<T>.OfImmediately(data);
                    }
                }
            }
            
            DevelopLogger.Debug("There is not this file in Cache, so start to download");
            var request = new WebRequest();
            if (saveFile)
            {
                // Saving is hooked to the request's OnSuccess event before the request starts,
                // under the same file name the lookup uses.
                request.OnSuccess += bs => Cache.SaveData(NameCacheCategory, fileName, bs);
            }

            return AsyncResponse<T>.Of(request).RequestAsync(url, handler);
        }

        public static bool ExistsInCache(this ResourceManager manager, string url)
        {
            var fileName = GetFileNameFromUrl(url);
            return Cache.Exists(NameCacheCategory.Path, fileName);
        }
    }
}
