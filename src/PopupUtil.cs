/*
 * Gives static access to popups. Templates are kept in the singleton instance's _popupList, and a
 * PopupManager is found or created lazily. ShowPopup looks up a template by name, has the manager
 * show it, and localizes the result. The ShowMessagePopup overloads fill a PopupMessage with one
 * or two buttons. The instance is set in Awake, where the first object wins, and it must exist
 * before any ShowPopup call.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;
using SELRATRA;
using System;
using System.Linq;

public class PopupUtil : MonoBehaviour
{
    /// <summary>
    /// After the first call, isCreated is true and is never reset here, so the cached reference is
    /// returned without another search.
    /// </summary>
    public static PopupManager GetPopupManager()
    {
        if (isCreated)
        {
            return _popupManagerInst;
        }
        
        if (null == _popupManagerInst)
        {
            _popupManagerInst = GameObject.FindObjectOfType(typeof(PopupManager)) as PopupManager;
            if (null == _popupManagerInst)
            {
                // When no PopupManager is in the scene, one is built from the Resources prefab. It
                // is put on the UI layer, and its camera renders only that layer. For example, if
                // "UI" is layer 5, the culling mask becomes 1 << 5 = 32.
                var objPopupManager = Instantiate(Resources.Load("Prefabs/PopupManager")) as GameObject;
                _popupManagerInst = objPopupManager.GetComponent<PopupManager>();

                var uiCam = _popupManagerInst.GetComponentInChildren<Camera>();
                var uiLayer = LayerMask.NameToLayer("UI");
                _popupManagerInst.gameObject.layer = uiLayer;
                uiCam.cullingMask = 1 << uiLayer;
            }
        }

        isCreated = true;
        return _popupManagerInst;
    }

    /// <summary>
    /// The name defaults to T's type name in GetPopup. An unregistered name logs an exception and
    /// returns null. useMotion is set on the manager just before Show so that it applies to this
    /// call.
    /// </summary>
    public static T ShowPopup<T> (string popupName = null, bool useMotion = false) where T : PopupBase
    {
        var popup = instance.GetPopup<T>(popupName);
        if (null == popup)
        {
            SELRATRA.Logger.Exception(string.Format("Can't Find popup popup/name : {0}/{1}", typeof(T).Name, popupName));
            return null;
        }

        GetPopupManager().useMotion = useMotion;
        var instPopup = GetPopupManager().Show<T>(popup.gameObject);
		LocalizingStringManager.LocalizeGameObject(instPopup.gameObject);
        return instPopup;
    }
    
    public static void ShowPopup (string popupName)
    {
		// With T as PopupBase, any registered popup matches by name alone, and the result is
		// dropped.
		ShowPopup<PopupBase> (popupName);
    }


    public List<PopupBase> _popupList = new List<PopupBase>();

    static PopupManager _popupManagerInst;
    static bool isCreated;

    public static T FindPopup<T> () where T : PopupBase
    {
        // Searches the loaded scene objects rather than the registered templates.
        return GameObject.FindObjectOfType(typeof(T)) as T;
    }

    public static PopupMessage ShowMessagePopup(string title, string message, System.Action onOK, System.Action onCancle)
    {
        // Two-button form. Empty label strings are passed, so PopupMessage chooses its own button
        // texts.
        PopupMessage popup = ShowPopup<PopupMessage>();
        popup.SetData(title, message, PopupMessage.ButtonType.TWO, string.Empty, string.Empty, onOK, onCancle);

        return popup;
    }
    
    public static PopupMessage ShowMessagePopup(string title, string message, string okBtnString, string cancleBtnString, System.Action onOK, System.Action onCancle = null)
    {
        PopupMessage popup = ShowPopup<PopupMessage>();
        popup.SetData(title, message, PopupMessage.ButtonType.TWO, okBtnString, cancleBtnString, onOK, onCancle);

        return popup;
    }

    public static PopupMessage ShowMessagePopup(string title, string message, System.Action onOK)
    {
        PopupMessage popup = ShowPopup<PopupMessage>();
        popup.SetData(title, message, PopupMessage.ButtonType.ONE, string.Empty, string.Empty, onOK, null);

        return popup;
    }
    
    public static PopupMessage ShowMessagePopup(string title, string message, string okBtnString = "", System.Action onOK = null)
    {
        PopupMessage popup = ShowPopup<PopupMessage>();
        popup.SetData(title, message, PopupMessage.ButtonType.ONE, okBtnString, string.Empty, onOK, null);

        return popup;
    }
    

    public static PopupUtil instance;

    public void CreateInstance()
    {
        // Unlike Awake, this overwrites any existing instance with the object PKUtil.Clone
        // returns, and keeps it across scene loads.
        instance = PKUtil.Clone<PopupUtil>(gameObject);
        DontDestroyOnLoad(instance.gameObject);
    }

    void Awake()
    {
        // Only the first PopupUtil becomes the instance. Later ones stay in the scene but are
        // never used through the static accessors.
        if( null == instance)
        {
            instance = this;
            DontDestroyOnLoad(instance.gameObject);
        }
    }


    void OnDestroy()
    {
        // Only the current instance clears the static field, so destroying a spare copy leaves it
        // intact.
        if (instance == this)
            instance = null;
    }


    public T GetPopup<T> (string name = null) where T : PopupBase
    {
        var type = typeof(T);
        if (string.IsNullOrEmpty(name))
            name = type.Name;
        
        // A linear scan returns the first popup whose GameObject name matches exactly. If that
        // popup is not a T, "as T" yields null.
        for (int i = 0; i < _popupList.Count; ++i)
        {
            if (name.Equals(_popupList[i].name))
                return _popupList[i] as T;
        }

        return null;
    }
    
    public void AddPopup (PopupBase popup)
    {
        // Duplicates are checked by reference, so the same popup is never listed twice.
        if (false == _popupList.Contains(popup))
            _popupList.Add(popup);
    }
}
