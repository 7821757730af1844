using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Avatar shop tab of the lobby: one picture per image of each category; tapping one offers it
/// as the player's photo.
/// </summary>
public class LobbyAvaShopUI : MonoBehaviour
{
    public UIGrid grid;
    public AvashopPhotoComponent itemPrefab;

    List<AvashopPhotoComponent> _items = new List<AvashopPhotoComponent>();

    public void SetInfo(List<AvaPhotoInfos> avaList)
    {
        foreach (AvashopPhotoComponent item in _items)
        {
            DestroyImmediate(item.gameObject);
        }
        _items.Clear();

        foreach (AvaPhotoInfos ava in avaList)
        {
            if (ava.fullListImage == null)
            {
                continue;
            }
            foreach (string imageName in ava.fullListImage)
            {
                AvashopPhotoComponent item = PKUtil.Clone(itemPrefab, grid.transform);
                item.gameObject.SetActive(true);
                item.SetInfo(ava.category, imageName, imageName);
                _items.Add(item);
            }
        }
        grid.Reposition();
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Shows the tab again as it was left.
    /// </summary>
    public void Reveal()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
