/*
 * Plays the BonusTag_Effect01 animation after startDelay and then replays it every nextPlayDelay
 * seconds while the object is enabled. Each start hides every child sprite and stops animator
 * playback. The coroutine is started and stopped by name, because StopCoroutine with a string only
 * stops coroutines started that way.
 */
using System.Collections;
using UnityEngine;

public class WcEvent_Animation : MonoBehaviour
{
    public float startDelay;
    public float nextPlayDelay;
    
    private Animator  animator;
    private UISprite[] imageList;
	

    void Awake()
	{
        animator = GetComponent<Animator>();
        // Passing true also collects sprites on inactive children, so Reset can hide all of them.
        imageList = GetComponentsInChildren<UISprite>(true);
	}

	void OnEnable()
	{
        Reset();
        StartCoroutine("PlayEffect");
	}
	
	void OnDisable()
	{
        StopCoroutine("PlayEffect");
	}
    
    /// <summary>
    /// On resume the running PlayEffect coroutine is stopped before a new one starts, so only one
    /// loop runs.
    /// </summary>
    void OnApplicationPause( bool pause )    {
        if (pause == false)
        {
            StopCoroutine("PlayEffect");
            Reset();
            StartCoroutine("PlayEffect");
        }
    }
    
    void Reset()
    {
        foreach (var draw in imageList)
        {
            draw.gameObject.SetActive(false);
        }
        
        animator.StopPlayback();
    }
    
    IEnumerator PlayEffect()
    {
        yield return new WaitForSeconds(startDelay);
        while (true)
        {
            // Rebind resets the animator before each replay so the clip starts from its first
            // frame.
            animator.Rebind();
            animator.Play("BonusTag_Effect01");
            
            yield return new WaitForSeconds(nextPlayDelay);
        }
    }
}
