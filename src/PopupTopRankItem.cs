/*
 * Renders one leaderboard row from a LatestWinUserLobby. Set writes the nickname, the formatted
 * value and a 1-based position, and alternates the background by index parity. Rows at index 0 to
 * 2 also show a cup image and switch extra icons on or off according to info.Type; rows further
 * down hide every rank image and only toggle goldImage. Textures are loaded lazily from Resources
 * into static lists that all rows share, three entries per list, and an index outside a list falls
 * back to entry 1. The row keeps its data so OnBtnUserInfo can request details by nickname.
 */
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using SELRATRA;
using UnityEngine;

/// <summary>
/// Rows are reused by the infinite list, so Set has to switch each image on or off explicitly for
/// every case.
/// </summary>
public class PopupTopRankItem : InfiniteItemBehavior
{
    public UISprite backgroundImage;
    public UILabel nicknameText;
    public UILabel indexText;
    public UILabel rankValueText;
    public UITexture winGoldImage;
    public UITexture levelImage;
    public UITexture richGoldImage;
    public UITexture thecaoImage;
    public UISprite goldImage;
    /// <summary>
    /// Set stores this, and OnBtnUserInfo needs it.
    /// </summary>
    private LatestWinUserLobby info;
    /// <summary>
    /// These lists are static, so each texture set is loaded once, on first use by any row, and
    /// then shared by every row.
    /// </summary>
    private static List<Texture2D> winGoldTextures;
    private static List<Texture2D> levelTextures;
    private static List<Texture2D> richGoldTextures;
    private static List<Texture2D> mobiTextures;

    public override void Set<T>(T data)
    {
        // The check is an exact type match, so subclasses and other types return early and leave
        // the row showing its previous data.
        if (data.GetType().Equals(typeof(LatestWinUserLobby)) == false)
        {
            return;
        }
        this.info = data as LatestWinUserLobby;
        // Even indexes get Btn_Shop_Cash and odd ones Btn_Intro_FaceBook: index 0 gets the first,
        // index 1 the second.
        this.backgroundImage.spriteName = this.info.Index % 2 == 0 ? "Btn_Shop_Cash" : "Btn_Intro_FaceBook";
        this.nicknameText.text = this.info.Nickname;
        this.rankValueText.text = PKUtils.MakeStringMoney(this.info.ValueRank);
        // Positions shown are 1-based: Index 0 displays "1".
        this.indexText.text = (this.info.Index + 1).ToString() ?? "";

        // Only the first three rows, Index 0, 1 and 2, get the cup and the type-specific images.
        if (info.Index <= 2)
        {
            // Index 0, 1 and 2 pick winGoldTextures entries 0, 1 and 2, loaded from Bxh/Win2, Win3
            // and Win4.
            winGoldImage.mainTexture = this.GetCupTexture(info.Index);
            winGoldImage.enabled = true;
            // The texture is assigned but the image is disabled. No case below enables it again.
            thecaoImage.mainTexture = this.GetTheCaoTexture(info.Index);
            this.thecaoImage.enabled = false;
            // A Type outside 1 to 6 matches no case, so levelImage, richGoldImage and goldImage
            // keep the state left by the row's previous data.
            switch (info.Type)
            {
                case 1:
                    this.thecaoImage.enabled = false;
                    this.levelImage.enabled = false;
                    this.richGoldImage.enabled = false;
                    goldImage.enabled = false;
                    break;
                case 2: //kiem vang
                    // In the SubGame lobby state this only disables thecaoImage again.
                    if (LobbySceneManager.GetState() == LobbySceneState.SubGame)
                    {
                        thecaoImage.enabled = false;
                    }

                    levelImage.enabled = false;
                    richGoldImage.enabled = false;
                    goldImage.enabled = true;
                    break;
                case 3: //level
                    // Case 3 re-enables levelImage after a reuse that disabled it, and cases
                    // 4 and 5 do the same with richGoldImage.
                    this.levelImage.mainTexture = this.GetIndexTexture(info.Index, info.Type);
                    this.levelImage.enabled = true;
                    this.richGoldImage.enabled = false;
                    goldImage.enabled = false;
                    break;
                case 4:
                    this.richGoldImage.mainTexture = this.GetIndexTexture(info.Index, info.Type);
                    this.richGoldImage.enabled = true;
                    this.levelImage.enabled = false;
                    goldImage.enabled = true;
                    break;
                case 5:
                    this.richGoldImage.mainTexture = this.GetIndexTexture(info.Index, info.Type);
                    this.richGoldImage.enabled = true;
                    this.levelImage.enabled = false;
                    goldImage.enabled = true;
                    break;
                case 6:
                    this.levelImage.enabled = false;
                    richGoldImage.enabled = false;
                    goldImage.enabled = true;
                    break;
            }
        }
        else
        {
            // Rows below the top three hide all four rank images, so reused rows never carry a cup
            // or icon down the list.
            winGoldImage.enabled = false;
            levelImage.enabled = false;
            richGoldImage.enabled = false;
            thecaoImage.enabled = false;
            // Types 2, 4, 5 and 6 show the gold icon and types 1 and 3 hide it. Other types leave
            // it unchanged.
            switch (info.Type)
            {
                case 1:
                    goldImage.enabled = false;
                    break;
                case 2:
                    goldImage.enabled = true;
                    break;
                case 3:
                    goldImage.enabled = false;
                    break;
                case 4:
                    goldImage.enabled = true;
                    break;
                case 5:
                    goldImage.enabled = true;
                    break;
                case 6:
                    goldImage.enabled = true;
                    break;
            }
        }
    }

    /// <summary>
    /// Types 4, 5 and 6 share the wealth textures; other unlisted types return null.
    /// </summary>
    protected Texture2D GetIndexTexture(int indexID, int type)
    {
        // Type 2 returns a cup texture and type 3 a level texture; the default is null.
        Texture2D texture = null;
        switch (type)
        {
            case 2:
                if (winGoldTextures == null)
                {
                    this.LoadWinGoldTexture();
                }

                // Out-of-range indexes fall back to entry 1. For example, indexID 5 against three
                // textures becomes 1 and returns the second texture.
                if (indexID < 0 || indexID >= winGoldTextures.Count)
                {
                    indexID = 1;
                }

                texture = winGoldTextures[indexID];
                break;
            case 3:
                if (levelTextures == null)
                {
                    this.LoadLevelTexture();
                }

                if (indexID < 0 || indexID >= levelTextures.Count)
                {
                    indexID = 1;
                }

                texture = levelTextures[indexID];
                break;
            case 4:
                if (richGoldTextures == null)
                {
                    this.LoadRichGoldTexture();
                }

                if (indexID < 0 || indexID >= richGoldTextures.Count)
                {
                    indexID = 1;
                }

                texture = richGoldTextures[indexID];
                break;
            
            case 5:
            case 6:
                if (richGoldTextures == null)
                {
                    this.LoadRichGoldTexture();
                }

                if (indexID < 0 || indexID >= richGoldTextures.Count)
                {
                    indexID = 1;
                }

                texture = richGoldTextures[indexID];
                break;
        }
        return texture;
    }

    protected Texture2D GetCupTexture(int indexID)
    {
        // Loaded on first call and shared afterwards. Set only calls this for Index 0 to 2, which
        // always fall inside the three entries.
        if (winGoldTextures == null)
        {
            this.LoadWinGoldTexture();
        }

        if (indexID < 0 || indexID >= winGoldTextures.Count)
        {
            indexID = 1;
        }

        return winGoldTextures[indexID];
    }

    protected Texture2D GetTheCaoTexture(int indexID)
    {
        // Same lazy load and fallback to entry 1 as the cup lookup, but over the three thecao
        // textures.
        if (mobiTextures == null)
        {
            this.LoadTheCaoTexture();
        }

        if (indexID < 0 || indexID >= mobiTextures.Count)
        {
            indexID = 1;
        }

        return mobiTextures[indexID];
    }
    private void LoadWinGoldTexture()
    {
        // Resources.Load returns null when an asset is missing, so the list always has three
        // entries but some may be null.
        winGoldTextures = new List<Texture2D>();
        winGoldTextures.Add(Resources.Load<Texture2D>("Bxh/Win2"));
        winGoldTextures.Add(Resources.Load<Texture2D>("Bxh/Win3"));
        winGoldTextures.Add(Resources.Load<Texture2D>("Bxh/Win4"));
    }

    private void LoadTheCaoTexture()
    {
        // Entry order decides which texture each top position gets: Index 0 gets the first path
        // listed.
        mobiTextures = new List<Texture2D>();
        mobiTextures.Add(Resources.Load<Texture2D>("thecao/MOBIFONE 500K"));
        mobiTextures.Add(Resources.Load<Texture2D>("thecao/MOBIFONE 200K"));
        mobiTextures.Add(Resources.Load<Texture2D>("thecao/MOBIFONE 100K"));
    }
    private void LoadLevelTexture()
    {
        // Only the type 3 branch of GetIndexTexture uses these.
        levelTextures = new List<Texture2D>();
        levelTextures.Add(Resources.Load<Texture2D>("Bxh/Level1"));
        levelTextures.Add(Resources.Load<Texture2D>("Bxh/Level2"));
        levelTextures.Add(Resources.Load<Texture2D>("Bxh/Level3"));
    }

    private void LoadRichGoldTexture()
    {
        // Types 4, 5 and 6 all draw from this one list.
        richGoldTextures = new List<Texture2D>();
        richGoldTextures.Add(Resources.Load<Texture2D>("Bxh/Rich1"));
        richGoldTextures.Add(Resources.Load<Texture2D>("Bxh/Rich2"));
        richGoldTextures.Add(Resources.Load<Texture2D>("Bxh/Rich3"));
    }
    /// <summary>
    /// Requests details by the nickname from the last successful Set. info is only assigned there,
    /// so it is null if Set has never accepted data.
    /// </summary>
    public void OnBtnUserInfo()
    {
        SELRATRA.Logger.Log("ShowInfo--->" + this.info.Nickname, "UnityConsole");
        LobbySceneManager.Instance.RequestUserDetailInfoByUserName(this.info.Nickname);
    }
}
