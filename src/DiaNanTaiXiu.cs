/*
 * A draggable cover drops in from far above. Once the player drags it more than 0.4 world units
 * from its resting anchor, it slides back up and fires the result callback. StartMove_NanTaiXiu
 * arms both flags only after the drop-in tween completes, so drags during that animation are
 * ignored. The drag handlers toggle isDragging, and while the cover is armed, each drag delta
 * moves it in local space. Passing false instead clears both flags and sends the cover up without
 * any callback.
 */
using DG.Tweening;
using UnityEngine;

public class DiaNanTaiXiu : MonoBehaviour
{
    #region Mono
    public GameObject img_DiaNanTaiXiu;
    public Transform originPos_DiaNanTaiXiu;
    public bool start_NanTaiXiu = false;
    public bool can_NanTaiXiu = false;
    private bool isDragging = false;
    #endregion
    #region Private
    public System.Action action_ShowKetQua;
    #endregion

    #region Public

    public void StopDragginFunction() { can_NanTaiXiu = false; }

    void Update()
    {
        if (can_NanTaiXiu == true && start_NanTaiXiu == true &&
            Vector2.Distance(transform.position, originPos_DiaNanTaiXiu.position) > 0.4f)
        {
            // Both flags are cleared before the callback so the reveal fires once; Update cannot
            // retrigger until StartMove_NanTaiXiu arms them again.
            start_NanTaiXiu = false;
            can_NanTaiXiu = false;
            transform.DOLocalMove(new Vector3(transform.localPosition.x, 5000), 0.15f);
            ShowKetQua_TaiXiu();
        }
    }

    public void ShowKetQua_TaiXiu()
    {
        action_ShowKetQua?.Invoke();
    }

    public void StartMove_NanTaiXiu(bool startNanTaiXiu = true, System.Action action_EndDiaNanTaiXiuMove = null)
    {
        if (startNanTaiXiu == true)
        {
            transform.localPosition = new Vector3(0, 5000);
            transform.DOLocalMoveY(0, 0.15f).OnComplete(() => 
            {
                can_NanTaiXiu = true;
                start_NanTaiXiu = true;
                action_EndDiaNanTaiXiuMove?.Invoke();
            });
        }
        else
        {
            can_NanTaiXiu = false;
            start_NanTaiXiu = false;
            transform.DOLocalMove(new Vector3(transform.localPosition.x, 5000), 0.15f);
        }
    }

    public void onDrag(GameObject go, Vector2 delta)
    {
        if (isDragging && can_NanTaiXiu == true)
        {
            transform.localPosition = transform.localPosition + new Vector3(delta.x, delta.y, 0);
        }
    }

    public void onDragStart(GameObject go)
    {
        isDragging = true;
    }

    public void onDragEnd(GameObject go)
    {
        isDragging = false;
    }
    #endregion
}
