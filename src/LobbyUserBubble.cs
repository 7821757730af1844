/*
 * A floating lobby bubble that shows another user's photo, nickname, level grade icon, level
 * number and VIP mark, with a background picked by level band and sex. Show, Hide and Reset go
 * through SetState, which stops running coroutines and starts the one named after the new state.
 * ScaleIn pops the bubble in and then switches to Idle, which bobs it up and down until another
 * state replaces it. ScaleOut shrinks and fades it, then returns to None, which clears info and
 * deactivates root. Since None nulls info, SetInfo has to come after any Reset and before the
 * profile button is used.
 */
using Com.Evlerel.Cydazo.Protocol.Common;

using System.Collections;

using UnityEngine;



public class LobbyUserBubble : MonoBehaviour

{

    [SerializeField]

    public UIPanel panel;

    [SerializeField]

    public GameObject root;

    [SerializeField]

    public UISprite backImage;

    [SerializeField]

    public ProfilePhotoComponent profilePhoto;

    [SerializeField]

    public UILabel nicknameText;

    [SerializeField]

    public UISprite levelIcon;

    [SerializeField]

    public UILabel levelText;

    [SerializeField]

    public UISprite VipSprite;



    /// <summary>
    /// Null until SetInfo runs, and set back to null every time the state enters None, so IsMe is
    /// false for a reset bubble.
    /// </summary>
    private UserBubbleInfo info = null;



    private readonly string LEVEL_ICON_IMAGE_PREFIX = "Img_GradeB_";



    /// <summary>
    /// True while ScaleIn or ScaleOut is running, so OnBtnProfile ignores taps during those
    /// animations.
    /// </summary>
    private bool isPlaying = false;



    private LobbyUserBubble.State state = LobbyUserBubble.State.None;



    public enum State

    {

        None,

        ScaleIn,

        Idle,

        ScaleOut,

        WaitCall

    }



    private void Awake()

    {

        // Puts the bubble straight into None: root inactive at zero position and unit scale, alpha
        // 1, no info.
        Reset();

    }



    private void OnEnable()

    {

    }



    /// <summary>
    /// Only fills the widgets and leaves the state as it is, so a hidden bubble stays hidden until
    /// Show.
    /// </summary>
    public void SetInfo(UserBubbleInfo bubbleInfo)

    {

        this.info = bubbleInfo;

        profilePhoto.SetInfo(info.photoInfo);

        nicknameText.text = info.nickname;

        // The sprite name is the prefix followed by the grade that PKUtil.ConvertLevelToGrade
        // returns for the float level.
        levelIcon.spriteName = LEVEL_ICON_IMAGE_PREFIX + PKUtil.ConvertLevelToGrade(info.level).ToString();

        // The level is shown truncated, so 12.7 is displayed as "12".
        levelText.text = ((int)info.level).ToString();

        SingletonDontDestroy<LobbyVIP>.Instance.SetImgVip(VipSprite, bubbleInfo.vipType);

        // The three checks cover below 10, 10 up to but not including 20, and 20 or above; sex 2
        // gets the pink or red variant, and any other value gets the band's default, so level 15
        // with sex 2 gives Img_User_Bubble_Red.
        if (info.level < 10.0f)

        {

            if (info.sex == 1)



                backImage.spriteName = "Img_User_Bubble";

            else if(info.sex == 2)

                backImage.spriteName = "Img_User_Bubble_Pink";

            else

                backImage.spriteName = "Img_User_Bubble";

        }

        if (info.level >= 10.0f && info.level < 20.0f)

        {

            if (info.sex == 1)

                backImage.spriteName = "Img_User_Bubble_Green";

            else if (info.sex == 2)

                backImage.spriteName = "Img_User_Bubble_Red";

            else

                backImage.spriteName = "Img_User_Bubble_Green";

        }

        if (info.level >= 20.0f)

        {

            if (info.sex == 1)

                backImage.spriteName = "Img_User_Bubble_Blue";

            else if (info.sex == 2)

                backImage.spriteName = "Img_User_Bubble_Red";

            else

                backImage.spriteName = "Img_User_Bubble_Blue";

        }

    }



    public UserBubbleInfo GetInfo()

    {



        return info;



    }



    public void Reset()

    {

        SetState(LobbyUserBubble.State.None);

    }



    public void Show()

    {

        SetState(LobbyUserBubble.State.ScaleIn);

    }



    public void Hide()

    {

        SetState(LobbyUserBubble.State.ScaleOut);

    }



    public void SetDepth(int depth)

    {

        panel.depth = depth;

    }



    public bool IsMe(string nickname)

    {

        // Exact string equality on the nickname, and false whenever no info is held.
        return info != null && info.nickname == nickname;

    }



    public LobbyUserBubble.State GetState()

    {

        return state;

    }



    /// <summary>
    /// Every call except a repeated Idle records nextState at the end; WaitCall lands in default
    /// and only records the state without touching coroutines or visuals.
    /// </summary>
    private void SetState(LobbyUserBubble.State nextState)

    {

        switch (nextState)

        {

            // StopAllCoroutines here also ends the fade that ScaleOut leaves running when it calls
            // into None from inside its own coroutine.
            case LobbyUserBubble.State.None:

                info = null;

                panel.alpha = 1f;

                root.transform.localPosition = Vector3.zero;

                root.transform.localScale = Vector3.one;

                root.SetActive(false);

                StopAllCoroutines();

                break;



            case LobbyUserBubble.State.ScaleIn:

                StopAllCoroutines();

                StartCoroutine("ScaleIn");

                break;

            case LobbyUserBubble.State.Idle:

                // Re-entering Idle is ignored, so the bobbing loop is not restarted from its first
                // rise.
                if (state == nextState)

                {

                    return;

                }



                StopAllCoroutines();

                StartCoroutine("Idle");

                break;

            case LobbyUserBubble.State.ScaleOut:

                StopAllCoroutines();

                StartCoroutine("ScaleOut");

                break;

            default:

                break;

        }



        state = nextState;

    }



    private IEnumerator ScaleIn()

    {

        isPlaying = true;

        root.transform.localPosition = Vector3.zero;

        // Root stays inactive for a random 0.1 to 1 second before it appears.
        yield return new WaitForSeconds(UnityEngine.Random.Range(0.1f, 1f));

        root.SetActive(true);

        // The fade is not yielded, so it runs alongside the scale: 0.1 to 1.2 over 0.2 s, then
        // back to 1 over 0.1 s, a 0.3 s overshoot pop.
        StartCoroutine(AlphaAnimation(panel, 0.1f, 1f, 0.2f));

        yield return StartCoroutine(ScaleAnimation(root.transform, Vector3.one * 0.1f, Vector3.one * 1.2f, 0.2f));

        yield return StartCoroutine(ScaleAnimation(root.transform, Vector3.one * 1.2f, Vector3.one * 1f, 0.1f));

        isPlaying = false;

        SetState(LobbyUserBubble.State.Idle);

    }



    private IEnumerator ScaleOut()

    {

        isPlaying = true;

        yield return StartCoroutine(ScaleAnimation(root.transform, Vector3.one * 1f, Vector3.one * 1.2f, 0.1f));

        // The fade to 0.1 takes 0.3 s, but the shrink it runs beside takes only 0.2 s, so the last
        // part of the fade is cut off when None stops coroutines and resets alpha to 1 on the now
        // hidden root.
        StartCoroutine(AlphaAnimation(panel, 1f, 0.1f, 0.3f));

        yield return StartCoroutine(ScaleAnimation(root.transform, Vector3.one * 1.2f, Vector3.one * 0.1f, 0.2f));

        isPlaying = false;

        SetState(LobbyUserBubble.State.None);

    }



    /// <summary>
    /// Rises from 0 to +20 in 0.5 s, then swings between +20 and -20 with 1 s legs and 0.1 s
    /// pauses, forever until SetState stops it.
    /// </summary>
    private IEnumerator Idle()
    {
        yield return StartCoroutine(PositionAnimation(root.transform, Vector3.zero, Vector3.up * 20f, 0.5f));

        yield return new WaitForSeconds(0.1f);
         
        while (true)
        {
            yield return StartCoroutine(PositionAnimation(root.transform, Vector3.up * 20f, Vector3.down * 20f, 1f));

            yield return new WaitForSeconds(0.1f);

            yield return StartCoroutine(PositionAnimation(root.transform, Vector3.down * 20f, Vector3.up * 20f, 1f));

            yield return new WaitForSeconds(0.1f);

        }

    }



    /// <summary>
    /// Vector3.Slerp clamps the ratio, so an overshooting final frame cannot pass the target, and
    /// the last line snaps exactly to it; with uniform scales the magnitude moves linearly, so 0.1
    /// to 1.2 over 0.2 s gives 0.65 per axis after 0.1 s.
    /// </summary>
    private IEnumerator ScaleAnimation(Transform trans, Vector3 from, Vector3 to, float time)

    {

        float deltaTime = 0f;

        trans.localScale = from;

        while (deltaTime < time)

        {

            deltaTime += Time.smoothDeltaTime;

            trans.localScale = Vector3.Slerp(from, to, deltaTime / time);

            yield return null;

        }

        trans.localScale = to;

    }



    /// <summary>
    /// Same timing loop as ScaleAnimation, using clamped Lerp on local position.
    /// </summary>
    private IEnumerator PositionAnimation(Transform trans, Vector3 from, Vector3 to, float time)

    {

        float deltaTime = 0f;

        trans.localPosition = from;

        while (deltaTime < time)

        {

            deltaTime += Time.smoothDeltaTime;

            trans.localPosition = Vector3.Lerp(from, to, deltaTime / time);

            yield return null;

        }

        trans.localPosition = to;

    }



    /// <summary>
    /// Same timing loop, driving the panel alpha with Mathf.Lerp.
    /// </summary>
    private IEnumerator AlphaAnimation(UIPanel uipanel, float from, float to, float time)

    {

        float deltaTime = 0f;

        uipanel.alpha = from;

        while (deltaTime < time)

        {

            deltaTime += Time.smoothDeltaTime;

            uipanel.alpha = Mathf.Lerp(from, to, deltaTime / time);

            yield return null;

        }

        uipanel.alpha = to;

    }



    public void OnBtnProfile()

    {

        if (this.isPlaying)

        {

            return;

        }

        // Dereferences info, so it relies on SetInfo having run since the last Reset.
        LobbySceneManager.Instance.RequestUserDetailInfo(this.info.cydazoID, this.info.nickname, this.profilePhoto);

    }

}



/// <summary>
/// Data for one bubble; vipType goes to LobbyVIP.SetImgVip, where 0 or below hides the VIP mark,
/// and sex 2 selects the alternate backgrounds.
/// </summary>
public class UserBubbleInfo

{

    public ProfilePhotoInfo photoInfo;

    public string userID;

    public string cydazoID;

    public string nickname;

    public float level;

    public float money;

    public int vipType;

    public int sex;

}
