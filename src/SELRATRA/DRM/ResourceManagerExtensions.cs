/*
 * Fetches a named file in a category and decodes it as a Texture2D using the shared
 * Texture2DHandler.
 */
using SELRATRA.DRM.Handler;
using UnityEngine;

namespace SELRATRA.DRM
{
    public static class ResourceManagerExtensions
    {
        public static AsyncResponse<Texture2D> GetTextureAsync(this ResourceManager manager, string name, Category category)
        {
            return manager.GetFileAsync(name, category, Texture2DHandler.Instance);
        }
    }
}
