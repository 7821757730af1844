using UnityEngine;

/// <summary>
/// Attach this script to any object that should be able to attach some other object to it.
/// </summary>

[AddComponentMenu("NGUI/Examples/Item Attachment Point")]
public class InvAttachmentPoint : MonoBehaviour
{
    public InvBaseItem.Slot slot = InvBaseItem.Slot.None;

    GameObject mPrefab;
    GameObject mChild;

    /// <summary>
    /// Passing the prefab already attached does nothing and returns the current child. Passing null
    /// destroys the child and returns it, and Unity treats it as null only after the frame ends.
    /// </summary>
    public GameObject Attach(GameObject prefab)
    {
        if (mPrefab != prefab)
        {
            mPrefab = prefab;

            // Destroy is deferred, so the old and new children both exist until the frame ends.
            if (mChild != null)
                Destroy(mChild);

            if (mPrefab != null)
            {
                var t = transform;
                mChild = Instantiate(mPrefab, t.position, t.rotation) as GameObject;
                var ct = mChild.transform;
                // After reparenting, the local transform is reset so the child sits exactly on
                // this point at unit scale relative to it.
                ct.parent = t;
                ct.localPosition = Vector3.zero;
                ct.localRotation = Quaternion.identity;
                ct.localScale = Vector3.one;
            }
        }
        return mChild;
    }
}
