/*
 * Moves a centre-on-child scroller one sibling forward or back, based on the sibling index of the
 * currently centred object.
 */
using UnityEngine;

public class UICenterOnChildExtend : UICenterOnChild
{
    // 다음칸으로 이동이 가능한가?
    public bool IsCanMoveNext()
    {
        int sibilingIdx = centeredObject.transform.GetSiblingIndex();
        int count = transform.childCount;

        // True unless the centred child is the last one. For example, index 3 of 4 children
        // returns false.
        if (sibilingIdx < count -1)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    // 다음으로 이동!
    public void MoveNext()
    {
        int sibilingIdx = centeredObject.transform.GetSiblingIndex();
        // Call this only after IsCanMoveNext returns true, because an index past the last child
        // makes GetChild throw.
        Transform child = transform.GetChild(sibilingIdx + 1);
        this.CenterOn(child);
    }

    // 이전칸으로 이동이 가능한가?
    public bool IsCanMovePrevious()
    {
        int sibilingIdx = centeredObject.transform.GetSiblingIndex();

        if(sibilingIdx > 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    // 이전으로 이동!
    public void MovePrevious()
    {
        int sibilingIdx = centeredObject.transform.GetSiblingIndex();
        Transform child = transform.GetChild(sibilingIdx - 1);
        this.CenterOn(child);
    }
}
