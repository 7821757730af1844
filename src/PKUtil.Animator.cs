using UnityEngine;

public static partial class PKUtil
{
    /// <summary>
    /// Length of the animator's clip of that name; 0 when it has none.
    /// </summary>
    public static float GetAnimationTime(this Animator animator, string clipName)
    {
        if (null != animator && null != animator.runtimeAnimatorController)
        {
            foreach (AnimationClip clip in animator.runtimeAnimatorController.animationClips)
            {
                if (clip.name == clipName)
                {
                    return clip.length;
                }
            }
        }
        return 0f;
    }
}
