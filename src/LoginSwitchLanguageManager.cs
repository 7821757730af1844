/*
 * Toggles the game language between English and SystemLanguage.Unknown on each click, then
 * relocalizes every UIRoot's receivers; the label names the language a click would switch to.
 */
using UnityEngine;

public class LoginSwitchLanguageManager : MonoBehaviour
{
	bool isEnglish;
	public UILabel _text;

	void Start()
	{
		if(LocalizingStringManager.GetLanguageSetting() == SystemLanguage.English)
		{
			isEnglish = true;
			ChangeLanguage(SystemLanguage.English);
		}
		else
		{
			isEnglish = false;
			// Any saved setting other than English is treated as the non-English state.
			ChangeLanguage(SystemLanguage.Unknown);
		}

		SetText();
	}

	void SetText()
	{
		if(isEnglish)
		{
			_text.text = "@PopupOption_Vietnamese".Translate();
		}
		else
		{
			_text.text = "@PopupOption_English".Translate();
		}
	}

	public void OnClick()
	{
		isEnglish = !isEnglish;
		if(isEnglish)
		{
			ChangeLanguage(SystemLanguage.English);
		}
		else
		{
			ChangeLanguage(SystemLanguage.Unknown);
		}

		SetText();
	}

	void ChangeLanguage(SystemLanguage language)
	{
		LocalizingStringManager.ChangeLanguage(language);
		LocalizingStringManager.Localize();
		LocalizingStringManager.LocalizeGameObject( gameObject );

		foreach (var root in UIRoot.list)
		{
			// Passing true also reaches inactive children, so hidden panels are relocalized too.
			foreach (var ui in root.GetComponentsInChildren<ILocalizeLanguageReceiver>(true))
			{
				ui.LocalizeText();
			}
		}
	}
}
