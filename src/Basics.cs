using UnityEngine;

using DG.Tweening;

/* 
* This script presents the basic usage of how to use DOTween to animate a simple cube.
*/
public class Basics : MonoBehaviour
{
    // Target to animate
    public Transform cubeA, cubeB;

    /// <summary>
    /// A loop count of -1 repeats forever. The two tweens differ only in how the position is
    /// written back.
    /// </summary>
    void Start()
    {
        // Init DOTween with safe mode disabled and log behaviour set to errors only
        DOTween.Init(false, true, LogBehaviour.ErrorsOnly);

        //Create a DOTween animation to move cubeA relatively by (-2, 2, 0), looping back and forth
        cubeA.DOMove(new Vector3(-2, 2, 0), 1).SetRelative().SetLoops(-1, LoopType.Yoyo);
        //Create another DOTween animation but using our custom method to set the position of the object cubeB
        DOTween.To(()=> cubeB.position, x => cubeB.position = x, new Vector3(-2, 2, 0), 1).SetRelative().SetLoops(-1, LoopType.Yoyo);
    }
}
