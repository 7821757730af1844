/*
 * A ScriptableObject holding translated strings in two parallel lists: the language at index i in
 * _languageList owns the StringData at the same index in _stringDatas. Lookups take keys marked
 * with a leading '@', strip the marker, and search that language's key-value list in order. The
 * selected language is read from PlayerPrefs on enable and written back by ChangeLanguage.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LocalizingString : ScriptableObject
{
    #region SINGLETON
    public static LocalizingString Instance
    {
        get
        {
            // Looks for a loaded instance first, then loads the StringData asset from Resources;
            // if neither exists, it logs an error and asks the application to quit.
            if (!_instance)
                _instance = GameObject.FindObjectOfType<LocalizingString>();

            if (!_instance)
            {
                _instance = Resources.Load(STRING_DATA_ASSET_NAME) as LocalizingString;
                if (!_instance)
                {
                    Debug.LogError("StringData FIle Not Exist");
                    Application.Quit();
                }
            }
            return _instance;
        }
    }
    #endregion
    protected void OnEnable()
    {
        // Restores the saved choice, defaulting to Unknown. A language not in the list falls back
        // to the first listed one, while an empty list keeps the saved value.
        _selectedLanguage = (SystemLanguage)PlayerPrefs.GetInt("LanguageSetting", (int)SystemLanguage.Unknown);

        if (_languageList.Count > 0 && FindIndex(_selectedLanguage) == -1)
            _selectedLanguage = _languageList[0];
    }

    /// <summary>
    /// Serializable so the pairs are stored inside the asset.
    /// </summary>
    [Serializable]
    public class KeyValueString
    {
        public string Key;
        public string Value;

        public KeyValueString(string key, string value)
        {
            Key = key;
            Value = value;
        }
    }

    [Serializable]
    public class StringData
    {
        const string EMPTY_DATA = "";
        /// <summary>
        /// Searched linearly. Add does not check for duplicates, so for a repeated key the first
        /// pair is the one that is read.
        /// </summary>
        public List<KeyValueString> _data;
        public StringData() { _data = new List<KeyValueString>(); }

        public bool ContainsKey(string key)
        {
            foreach (KeyValueString keyValue in _data)
                if (key == keyValue.Key)
                    return true;
            return false;
        }

        public void Add(string key, string value)
        {
            KeyValueString keyValue = new KeyValueString(key, value);
            _data.Add(keyValue);
        }

        public void Remove(string key)
        {
            foreach (KeyValueString keyValue in _data)
            {
                if (key == keyValue.Key)
                {
                    // Returning right after Remove leaves the foreach before it touches the
                    // changed list; only the first matching pair is removed.
                    _data.Remove(keyValue);
                    return;
                }
            }
        }

        public void Clear()
        {
            _data.Clear();
        }

        /// <summary>
        /// The getter returns an empty string for a missing key; the setter changes only an
        /// existing pair and ignores unknown keys.
        /// </summary>
        public string this[string key]
        {
            get
            {
                foreach (KeyValueString keyValue in _data)
                    if (key == keyValue.Key)
                        return keyValue.Value;
                return EMPTY_DATA;
            }

            set
            {
                foreach (KeyValueString keyValue in _data)
                {
                    if (key == keyValue.Key)
                    {
                        keyValue.Value = value;
                        return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// The marker every lookup key must start with; it is not part of the stored key.
    /// </summary>
    const char PREFIX = '@';
    const string LINE_BREAK = "@@";
    const string STRING_DATA_PATH = "Localizing/Resources";
    const string STRING_DATA_ASSET_NAME = "StringData";
    const string STRING_DATA_ASSET_EXTENSION = ".asset";
    const string STRING_DATA_JSON_EXTENSION = "json";
    const string STRING_DATA_XML_EXTENSION = "xml";

    private SystemLanguage _selectedLanguage;
    public List<SystemLanguage> _languageList = new List<SystemLanguage>();
    public List<StringData> _stringDatas = new List<StringData>();

    static LocalizingString _instance;

    /// <summary>
    /// Returns the index into both parallel lists, or -1 when the language is not listed.
    /// </summary>
    public int FindIndex(SystemLanguage language)
    {
        for (int i = 0; i < _languageList.Count; ++i)
        {
            if (_languageList[i].Equals(language))
            {
                return i;
            }
        }
        return -1;
    }

    public bool ContainsKey(SystemLanguage language, string key)
    {
        int index = this.FindIndex(language);

        // For example, "@title" is looked up as "title", while "title", an empty key or an
        // unlisted language give false.
        if (index >= 0 && !string.IsNullOrEmpty(key) && key[0] == PREFIX)
        {
            key = key.Remove(0, 1);

            return _stringDatas[index].ContainsKey(key);
        }

        return false;
    }

    public string GetString(SystemLanguage language, string key)
    {
        int index = this.FindIndex(language);

        if (index >= 0 && this.ContainsKey(language, key))
        {
            // ContainsKey has confirmed the '@' prefix, so removing the first character leaves the
            // stored key.
            key = key.Remove(0, 1);
            return _stringDatas[index][key];
        }

        // A missing language or key both give an empty string, not the key itself.
        return "";
    }

    public SystemLanguage GetLanguageSetting()
    {
        return _selectedLanguage;
    }
    public List<SystemLanguage> GetLanguageList()
    {
        return _languageList;
    }
    public void ChangeLanguage(SystemLanguage language)
    {
        // Any language is accepted here. If it is not in _languageList, OnEnable falls back to the
        // first listed one next time.
        _selectedLanguage = language;

        PlayerPrefs.SetInt("LanguageSetting", (int)_selectedLanguage);
        PlayerPrefs.Save();
    }
}
