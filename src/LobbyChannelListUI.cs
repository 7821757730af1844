using UnityEngine;

/// <summary>
/// Channel list of the lobby with the saved gold of the player's gold box.
/// </summary>
public class LobbyChannelListUI : MonoBehaviour
{
    public UIGrid uiGrid;
    public UIScrollView scrollView;
    public UILabel savedGoldText;

    public virtual void SetInfo()
    {
        SetGoldBoxInfoText();
    }

    /// <summary>
    /// The saved gold shown is capped at the gold box maximum.
    /// </summary>
    public void SetGoldBoxInfoText()
    {
        savedGoldText.text = PKUtil.ToMoneyString(System.Math.Min(MyInfo.Instance.SavedGold, MyInfo.Instance.GetGoldBoxMaxGold()));
    }

    public void DestroyChannelItem()
    {
        if (uiGrid)
        {
            NGUITools.DestroyChildren(uiGrid.transform);
        }
    }
}
