/*
 * Plays an Animator clip on a timer. On enable, and on resume from pause, it hides all child
 * sprites, stops playback, waits startDelay, and then replays the clip every nextPlayDelay seconds
 * until the object is disabled.
 */
using System.Collections;
using UnityEngine;

public class BonusTagEffectComponent : MonoBehaviour
{
    public float startDelay;
    public float nextPlayDelay;

    private Animator animator;
    private UISprite[] imageList;

    private void Awake()
    {
        this.animator = base.GetComponent<Animator>();
        this.imageList = base.GetComponentsInChildren<UISprite>(true);
    }

    private void OnEnable()
    {
        this.Reset();
        // The coroutine is started by name so that StopCoroutine with the same string in OnDisable
        // can stop it.
        base.StartCoroutine("PlayEffect");
    }

    private void OnDisable()
    {
        base.StopCoroutine("PlayEffect");
    }

    // khi tro ve game
    private void OnApplicationPause(bool pause)
    {
        if (!pause)
        {
            this.Reset();
            base.StartCoroutine("PlayEffect");
        }
    }

    private void Reset()
    {
        foreach (UISprite sprite in this.imageList)
        {
            sprite.gameObject.SetActive(false);
        }
        this.animator.StopPlayback();
    }

    IEnumerator PlayEffect()
    {
        yield return new WaitForSeconds(startDelay);
        while(true)
        {
            // Rebind resets the animator state, so each cycle plays the clip from its start.
            this.animator.Rebind();
            this.animator.Play("BonusTag_Effect01");
            yield return new WaitForSeconds(nextPlayDelay);
        }
    }
}
