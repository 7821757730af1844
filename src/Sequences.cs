using UnityEngine;

using DG.Tweening;

/* 
* This script presents the basic usage of how Sequences work.
*/
public class Sequences : MonoBehaviour
{
    public Transform target;

    void Start()
    {
        Sequence s = DOTween.Sequence();

        s.Append(target.DOMoveY(2,1));             //In sequence move target to 2 on the Y axis 
        s.Join(target.DORotate(new Vector3(0, 135, 0), 1)); //In sequence also rotate 135 degrees
        s.Append(target.DOScaleY(0.2f, 1));                 //In sequence scale Y to 0.2
        // Duration is read after the first three tweens are placed, so the X move spans the whole
        // sequence: 1 + 1 = 2 seconds.
        s.Insert(0, target.DOMoveX(4, s.Duration(true)).SetRelative()); //Insert at the beginning a relative move of 4 points on the X axis

        // Each loop lasts 2 seconds, so 4 yoyo loops take 8 seconds: forward, back, forward, back.
        s.SetLoops(4, LoopType.Yoyo); //Set sequence to loop back and fourth until completion 4 times
    }

}
