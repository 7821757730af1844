/*
 * Loads a texture from a language-specific child of the given category.
 */
using SELRATRA.DRM.Handler;
using UnityEngine;

namespace SELRATRA.DRM
{
    public static class ResourceManagerLocalization
    {
        public static AsyncResponse<Texture2D> GetTextureAsync(this ResourceManager manager, string name, Category category, LocalizationCode code)
        {
            // The code's name is lowercased to form the child category, so a value named EN maps
            // to child "en".
            return manager.GetFileAsync(name, category.Child(code.ToString().ToLower()), Texture2DHandler.Instance);
        }
    }
}
