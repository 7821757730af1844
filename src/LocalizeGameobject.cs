/*
 * Each time the object is enabled, shows the EN object and hides VN when the saved language is
 * English, and does the reverse for any other language.
 */
using UnityEngine;
using UnityEngine.UI;

public class LocalizeGameObject : MonoBehaviour
{
    public GameObject VN;
    public GameObject EN;

    void OnEnable()
    {
        Localize();
    }

    void Localize()
    {
        // Nothing changes unless both objects are assigned.
        if(VN == null || EN == null)
            return;
        
        if (LocalizingStringManager.GetLanguageSetting() == SystemLanguage.English)
        {
            EN.SetActive(true);
            VN.SetActive(false);
        }
        else
        {
            EN.SetActive(false);
            VN.SetActive(true);
        }
    }
}
