/*
 * Routes text entry to a native string dialog on WebGL. Start enables this object's collider only
 * on WebGL and the input's own collider everywhere else. On WebGL, OnPress therefore receives the
 * press, writes the dialog result into the input, and runs the callback given to Set 0.02 seconds
 * later. isOpenNativeDialog blocks repeat opens until then.
 */
using UnityEngine;
using System;

public class WebGLInputBroker : MonoBehaviour
{
    public UIInput targetInput;

    string dialogTitle = "";

    private Action callback;
    private bool isOpenNativeDialog = false;

    void Start ()
    {
        GetComponent<BoxCollider>().enabled = (Application.platform == RuntimePlatform.WebGLPlayer);
        targetInput.GetComponent<BoxCollider>().enabled = !(Application.platform == RuntimePlatform.WebGLPlayer);
    }

    public void Set(string title, Action function)
    {
        this.dialogTitle = title;
        this.callback = function;
    }

    public void OnPress()
    {
        if(isOpenNativeDialog == false)
        {
            isOpenNativeDialog = true;
            targetInput.value = WebNativeDialog.OpenNativeStringDialog(this.dialogTitle, targetInput.value);
            Invoke("CloseNativeDialog", 0.02f);
        }
    }

    private void CloseNativeDialog()
    {
        this.isOpenNativeDialog = false;

        if (callback != null)
            callback();
    }
}
