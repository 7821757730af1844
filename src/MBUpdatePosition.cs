/*
 * Moves this object between two parent anchors, index 0 for the default and index 1 for the
 * alternative. It zeroes the local position so the object sits on the anchor's origin; the list
 * needs at least two entries.
 */
using System.Collections.Generic;
using UnityEngine;

public class MBUpdatePosition : MonoBehaviour
{

    public List<Transform> listTransform;

    public void SetDefaultPos()
    {
        this.transform.SetParent(listTransform[0]);
        this.transform.localPosition = Vector3.zero;
    }

    public void SetChangePos()
    {
        this.transform.SetParent(listTransform[1]);
        this.transform.localPosition = Vector3.zero;
    }
}
