/*
 * Sets single axes or whole vectors of a component's local position, scale and rotation, clones
 * prefabs, and resizes textures. The Clone overloads funnel into the GameObject one, which
 * instantiates and, only when a parent is given, resets the copy's local pose. The single-axis
 * setters read the current vector, change one value and write it back. The GameObject setters
 * forward to the Component ones.
 */
using UnityEngine;

/// <summary>
/// Local transform setters and cloning. The overloads taking fewer values keep the other axes.
/// </summary>
public static partial class PKUtil
{
    #region Clone
    /// <summary>
    /// A copy of the prefab under parent, at the parent's origin with unit scale; without a parent,
    /// beside the prefab where it stands (a template in place).
    /// </summary>
    public static T Clone<T>(this T prefab, Transform parent = null) where T : Component
    {
        // The cast makes the call bind to the Component overload below; passed as T, it would pick
        // this method again and recurse.
        return Clone<T>((Component)prefab, parent);
    }

    public static T Clone<T>(this Component prefab, Transform parent = null) where T : Component
    {
        // Without a parent, the copy goes under the prefab's own parent with the prefab's local
        // values, so it lands on the same spot and its pose is not reset.
        if (null == parent)
            return Object.Instantiate(prefab.gameObject, prefab.transform.parent).GetComponent<T>();
        return Clone<T>(prefab.gameObject, parent);
    }

    public static T Clone<T>(GameObject prefab, Transform parent = null) where T : Component
    {
        GameObject go = Object.Instantiate(prefab, parent);
        // Only a given parent gets the reset pose at its origin; with no parent, the copy keeps
        // the prefab's transform at the scene root.
        if (null != parent)
        {
            go.transform.localPosition = Vector3.zero;
            go.transform.localEulerAngles = Vector3.zero;
            go.transform.localScale = Vector3.one;
        }
        return go.GetComponent<T>();
    }
    #endregion

    #region Position
    public static void SetLocalPosition(this Component target, Vector3 position)
    {
        target.transform.localPosition = position;
    }

    public static void SetLocalPosition(this Component target, float x)
    {
        // localPosition returns a copy of the vector, so the axis is changed on a local and the
        // whole vector is written back; setting the property's x directly does not compile.
        Vector3 pos = target.transform.localPosition;
        pos.x = x;
        target.transform.localPosition = pos;
    }

    public static void SetLocalPosition(this Component target, float x, float y)
    {
        target.transform.localPosition = new Vector3(x, y, target.transform.localPosition.z);
    }

    public static void SetLocalPosition(this Component target, float x, float y, float z)
    {
        target.transform.localPosition = new Vector3(x, y, z);
    }

    public static void SetLocalPositionY(this Component target, float y)
    {
        Vector3 pos = target.transform.localPosition;
        pos.y = y;
        target.transform.localPosition = pos;
    }

    public static void SetLocalPosition(this GameObject target, Vector3 position)
    {
        // A Transform is a Component, so these GameObject forms reach the Component setters above.
        target.transform.SetLocalPosition(position);
    }

    public static void SetLocalPosition(this GameObject target, float x)
    {
        target.transform.SetLocalPosition(x);
    }

    public static void SetLocalPosition(this GameObject target, float x, float y)
    {
        target.transform.SetLocalPosition(x, y);
    }

    public static void SetLocalPositionY(this GameObject target, float y)
    {
        target.transform.SetLocalPositionY(y);
    }
    #endregion

    #region Scale and rotation
    public static void SetLocalScale(this Component target, float x, float y)
    {
        target.transform.localScale = new Vector3(x, y, target.transform.localScale.z);
    }

    public static void SetLocalScale(this Component target, float x, float y, float z)
    {
        target.transform.localScale = new Vector3(x, y, z);
    }

    public static void SetLocalRotate(this Component target, Vector3 euler)
    {
        target.transform.localEulerAngles = euler;
    }

    public static void SetLocalRotate(this Component target, float x)
    {
        // Unity derives euler angles from the stored rotation, so the kept axes may read back as
        // equivalent values in another range, not the ones last set.
        Vector3 euler = target.transform.localEulerAngles;
        euler.x = x;
        target.transform.localEulerAngles = euler;
    }

    public static void SetLocalRotate(this Component target, float x, float y, float z)
    {
        target.transform.localEulerAngles = new Vector3(x, y, z);
    }

    public static void SetLocalRotateY(this Component target, float y)
    {
        Vector3 euler = target.transform.localEulerAngles;
        euler.y = y;
        target.transform.localEulerAngles = euler;
    }

    public static void SetLocalRotateZ(this Component target, float z)
    {
        Vector3 euler = target.transform.localEulerAngles;
        euler.z = z;
        target.transform.localEulerAngles = euler;
    }
    #endregion

    #region Assets
    public static Texture2D ScaleTexture(Texture2D source, int width, int height)
    {
        // The scaling is done on the GPU by blitting into a temporary render texture of the target
        // size; the pixels are then read back.
        RenderTexture temp = RenderTexture.GetTemporary(width, height, 0, RenderTextureFormat.Default, RenderTextureReadWrite.sRGB);
        Graphics.Blit(source, temp);
        // The active render texture is swapped only for ReadPixels, which reads from it, and is
        // restored afterwards.
        RenderTexture previous = RenderTexture.active;
        RenderTexture.active = temp;
        Texture2D result = new Texture2D(width, height, TextureFormat.ARGB32, false);
        result.ReadPixels(new Rect(0, 0, width, height), 0, 0);
        result.Apply();
        RenderTexture.active = previous;
        // The temporary texture goes back to Unity's pool, and the returned texture is a new one
        // that the caller owns.
        RenderTexture.ReleaseTemporary(temp);
        return result;
    }
    #endregion
}
