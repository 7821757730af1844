/*
 * Lazy singleton root that adopts controller views. The first access to Instance instantiates the
 * UIRootShare_PC prefab and keeps it across scene loads. AddViewController reparents a controller
 * and its view under this root and resets the view's scale. It then moves the whole hierarchy to
 * this root's layer, destroys the first camera found under the controller, and anchors its
 * RectTransform to the corners.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIRootShare : MonoBehaviour
{
    private static UIRootShare _instance;
    public static UIRootShare Instance
    {
        get
        {
            // Unity's overloaded null check also recreates the root if the earlier object was
            // destroyed.
            if (_instance == null)
            {
                GameObject uiRootShare = GameObject.Instantiate(Prefabs.Instance.GetPrefab("UIRootShare_PC"));
                _instance = uiRootShare.GetComponent<UIRootShare>();
                DontDestroyOnLoad(uiRootShare);
            }

            return _instance;
        }
    }

    public void AddViewController(BaseController controller)
    {
        controller.gameObject.transform.SetParent(this.transform);
        controller.View<BaseView>().transform.parent = controller.transform;
        controller.View<BaseView>().transform.localScale = Vector3.one;

        controller.gameObject.layer = this.gameObject.layer;
        controller.View<BaseView>().gameObject.layer = this.gameObject.layer;
        NGUITools.SetChildLayer(controller.View<BaseView>().transform, this.gameObject.layer);

        // No camera rendering for BaseController and its child objects under UIRootShare GameObjct

        Camera existCamera = controller.gameObject.GetComponentInChildren<Camera>();

        if (existCamera != null)
        {
            DestroyImmediate(existCamera, true);
        }

        RectTransform rectt = controller.gameObject.GetComponent<RectTransform>();
        if (rectt != null)
        {
            rectt.AnchorToCorners();
        }
    }
}
