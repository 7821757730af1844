/*
 * Shows the player swapping ranks with another user, with their photos, names and before-and-after
 * ranks in two slots and an up or down animation. It plays a sound and hides itself after 5
 * seconds. Escape closes it early, but only once a second has passed since it was enabled.
 */
using UnityEngine;

public class PopupRankingChange : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public Animation animationRoot;
    public ProfilePhotoComponent profilePhoto1;
    public UILabel rankUpPrevText1;
    public UILabel rankUpNextText1;
    public UILabel rankDownPrevText1;
    public UILabel rankDownNextText1;
    public UILabel nicknameText1;
    public ProfilePhotoComponent profilePhoto2;
    public UILabel rankUpPrevText2;
    public UILabel rankUpNextText2;
    public UILabel rankDownPrevText2;
    public UILabel rankDownNextText2;
    public UILabel nicknameText2;

    // IEscapeSignalReceiver
    private float startTime;

    private const float SKIP_DELAY = 1.0f;

    private void OnEnable()
    {
        // Start of the escape delay, reset each time the popup is enabled.
        startTime = Time.time;
    }

    public void SetPopupInfo(int prevRank, int nextRank, ProfilePhotoInfo otherUserProfile, string oterUserNickname)
    {
        // A smaller number means a higher rank, so this branch is the player moving up.
        if (prevRank > nextRank)
        {
            // 1이 위고 50이 밑
            rankUpPrevText2.text = prevRank > 50 ? "50+" : prevRank.ToString();
            // Example: prev 7, next 3 shows 7→3 for the player in slot 2 and 3→4 for the other
            // user in slot 1. Ranks past 50 show 50+.
            rankUpNextText2.text = nextRank.ToString();

            rankDownPrevText1.text = nextRank.ToString();
            rankDownNextText1.text = nextRank == 50 ? "50+" : (nextRank + 1).ToString();

            nicknameText1.text = oterUserNickname;
            nicknameText2.text = MyInfo.Instance.NIckname;

            profilePhoto1.SetInfo(otherUserProfile);
            profilePhoto2.SetInfo(MyInfo.Instance.GetProfileInfo());

            animationRoot.Play("GoldRankingUp");          
        }
        else 
        {
           // 1이 위고 50이 밑
            rankUpPrevText1.text = prevRank.ToString();
            // Example: prev 3, next 5 shows 3→5 for the player in slot 1 and 5→4 for the other
            // user in slot 2.
            rankUpNextText1.text = nextRank.ToString();

            rankDownPrevText2.text = nextRank.ToString();
            rankDownNextText2.text = (nextRank - 1).ToString();
            
            nicknameText1.text = MyInfo.Instance.NIckname;
            nicknameText2.text = oterUserNickname;

            profilePhoto1.SetInfo(MyInfo.Instance.GetProfileInfo());
            profilePhoto2.SetInfo(otherUserProfile);
            
            animationRoot.Play("GoldRankingDown");
        }

        SoundManager.PlaySound("rankingchange", false);

        Invoke("Hide", 5.0f);
    }

    public void OnReceiveEscape()
    {
        if (Time.time - startTime > SKIP_DELAY)
        {
            Hide();
        }
    }
}
