using UnityEngine;

namespace SELRATRA
{
    /// <summary>
    /// Base of every popup. PopupManager gives it its place in the stack (seq) and shows it; Hide
    /// takes it off the stack and the manager destroys the copy it made.
    /// </summary>
    public class PopupBase : MonoBehaviour
    {
        public int seq;

        internal PopupManager manager;

        public virtual void Show()
        {
            gameObject.SetActive(true);
        }

        public virtual void Hide()
        {
            gameObject.SetActive(false);
            if (manager)
            {
                manager.OnHidePopup(this);
            }
        }
    }
}
