using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Looks up the sprites set on it by name; animation frames by their common name prefix, in the
/// order they are listed.
/// </summary>
public class SpriteLoader : SingletonDontDestroy<SpriteLoader>
{
    public List<Sprite> sprites = new List<Sprite>();

    public Sprite GetSprite(string spriteName)
    {
        return sprites.Find(sprite => sprite.name == spriteName);
    }

    public List<Sprite> GetAllSprite(string prefix)
    {
        return sprites.FindAll(sprite => sprite.name.StartsWith(prefix));
    }
}
