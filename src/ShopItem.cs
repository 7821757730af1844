using Com.Evlerel.Cydazo.Protocol.Common;
using UnityEngine;

/// <summary>
/// One product of a shop list: its name and price; on the hub's game picker (AIOShopSelectMode) the
/// tile of a game.
/// </summary>
public class ShopItem : MonoBehaviour
{
    public UILabel nameText;
    public UILabel priceText;
    // The game the tile opens; AIO on a product of the shop
    public GameType gameType = GameType.AIO;

    public void SetInfo(ShopProductInfo info)
    {
        nameText.text = info.ProductName;
        priceText.text = PKUtil.ToMoneyString(info.PayPrice);
    }

    // Tapped: a game tile enters its game's lobby
    void OnClick()
    {
        if (gameType != GameType.AIO)
        {
            LobbySceneManager.Instance.ReqEnterLobby(gameType);
        }
    }
}
