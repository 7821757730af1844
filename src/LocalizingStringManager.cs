/*
 * Applies the current language to the UI. NGUI labels are translated through LocalizingString,
 * with their keys cached by GameObject instance ID, and UGUI components implementing ILocalize
 * under each Canvas are asked to localize themselves. The language is held in a static field,
 * taken from the saved setting on Awake. ChangeLanguage updates both the field and the saved
 * setting, and Localize must then be called to refresh the text.
 */
using System.Collections.Generic;
using UnityEngine;
using Vexe.Runtime.Types;

[ExecuteInEditMode]
public class LocalizingStringManager : BaseBehaviour
{
	static SystemLanguage _language = SystemLanguage.Unknown;
	/// <summary>
	/// Remembers each label's original key, because after translation its text no longer holds the
	/// key.
	/// </summary>
	static Dictionary<int, string> _localizeKeys = new Dictionary<int, string>();

	void Awake()
	{
		_language = LocalizingString.Instance.GetLanguageSetting();
		Localize();
	}

	#region NGUI
	public static void LocalizeGameObject(GameObject go)
	{
		UILabel[] labels = go.GetComponentsInChildren<UILabel>(true);
		foreach (UILabel label in labels)
		{
			// A label seen before is translated again from its stored key, so switching language
			// works more than once.
			if (_localizeKeys.ContainsKey(label.gameObject.GetInstanceID()) == true)
			{
				label.text = LocalizingString.Instance.GetString(_language, _localizeKeys[label.gameObject.GetInstanceID()]);
				// Setting the modifier to None keeps the translated text from being altered by the
				// label's text modifier.
				label.modifier = UILabel.Modifier.None;
				label.MarkAsChanged();
			}
			else if (LocalizingString.Instance.ContainsKey(_language, label.text) == true)
			{
				_localizeKeys.Add(label.gameObject.GetInstanceID(), label.text);

				label.text = LocalizingString.Instance.GetString(_language, label.text);
				label.modifier = UILabel.Modifier.None;
				label.MarkAsChanged();
			}
		}
	}
	#endregion
	#region PUBLIC 	
	public static string GetString(string key)
	{
		return LocalizingString.Instance.GetString(_language, key);
	}
	public static List<SystemLanguage> GetLanguageList()
	{
		return LocalizingString.Instance.GetLanguageList();
	}
	public static SystemLanguage GetLanguageSetting()
	{
		return LocalizingString.Instance.GetLanguageSetting();
	}
	[Show]
	public void ChangeSettingLanguage(SystemLanguage language)
	{
		ChangeLanguage(language);
		Localize();
	}
	public static void ChangeLanguage(SystemLanguage language)
	{
		if (_language != language)
		{
			_language = language;
			LocalizingString.Instance.ChangeLanguage(_language);
		}
	}

	public static void ChangeLanguage(int index)
	{
		// The index is into GetLanguageList; one outside that list throws.
		if (_language != GetLanguageList()[index])
		{
			ChangeLanguage(GetLanguageList()[index]);
		}
	}
	public static void Localize()
	{
		// NGUI labels are handled only in play mode, while UGUI also runs in the editor because of
		// ExecuteInEditMode.
		if (Application.isPlaying)
		{
			Localize_NGUI();
		}
		Localize_UGUI();
	}

	static void Localize_NGUI()
	{
		foreach (UIRoot root in UIRoot.list)
		{
			LocalizingStringManager.LocalizeGameObject(root.gameObject);
		}
	}

	static void Localize_UGUI()
	{
		Canvas[] canvases = Canvas.FindObjectsOfType<Canvas>();
		foreach (Canvas canvas in canvases)
		{
			ILocalize[] localizes = canvas.gameObject.GetComponentsInChildren<ILocalize>(true);
			foreach (ILocalize localize in localizes)
			{
				localize.Localize();
			}
		}
	}
	#endregion
}
