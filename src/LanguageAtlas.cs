/*
 * Keeps a per-language list of NGUI atlases, with the root atlas registered under
 * LanguageAtlas.RootKey and the Unknown-language entry kept as the default. LanguageAtlas pairs a
 * language code with its atlas and turns the code into display text. Lookups in LanguageAtlasSet
 * scan the list in order and return the first entry with a matching code.
 */
using System.Collections.Generic;
using UnityEngine;

public class LanguageAtlasSet
{
    public UIAtlas _rootAtlas;
    public List<LanguageAtlas> _languageData;
    public LanguageAtlas _defaultData;

    public LanguageAtlasSet(UIAtlas rootAtlas)
    {
        _rootAtlas = rootAtlas;
        _languageData = new List<LanguageAtlas>();
        _defaultData = null;
        // After construction the root atlas is the first entry in the list.
        AddLanguage(LanguageAtlas.RootKey, _rootAtlas);
    }

    public void AddLanguage(int language, UIAtlas atlas)
    {
        LanguageAtlas languageAtlas = FindLanguageData(language);
        languageAtlas = languageAtlas ?? new LanguageAtlas(language, atlas);
        _languageData.Add(languageAtlas);

        if (language == (int)SystemLanguage.Unknown)
            _defaultData = languageAtlas;
    }

    public LanguageAtlas FindLanguageData(int language)
    {
        for (int i = 0; i < _languageData.Count; ++i)
        {
            if (_languageData[i].GetLanguageCode() == language)
                return _languageData[i];
        }
        return null;
    }

    /// <summary>
    /// Looks the entry up by list position, not by language code; an index out of range gives null.
    /// </summary>
    public LanguageAtlas GetLanguageData(int index)
    {
        if (0 <= index && index < _languageData.Count)
            return _languageData[index];
        return null;
    }

    public void RemoveLanguage(int language)
    {
        LanguageAtlas languageAtlas = FindLanguageData(language);
        if (languageAtlas != null)
            _languageData.Remove(languageAtlas);

        // Removing the Unknown language also drops the default reference.
        if (language == (int)SystemLanguage.Unknown)
            _defaultData = null;
    }

    /// <summary>
    /// Only the list is emptied; _defaultData keeps its reference.
    /// </summary>
    public void ClearLanguageInfo()
    {
        _languageData.Clear();
    }

    public int GetLanuageCount()
    {
        return _languageData.Count;
    }

    public bool ContainsLanguage(int language)
    {
        return FindLanguageData(language) != null;
    }
}

public class LanguageAtlas
{
    /// <summary>
    /// The code the root atlas is stored under; GetLanguageString and GetLanguageDescriptString
    /// handle it separately from the SystemLanguage names.
    /// </summary>
    public const int RootKey = 43;

    int _language;
    public UIAtlas _atlas;

    public LanguageAtlas(int languageCode, UIAtlas atlas)
    {
        _language = languageCode;
        _atlas = atlas;
    }

    public int GetLanguageCode()
    {
        return _language;
    }

    public static string GetLanguageString(int language)
    {
        if (language == RootKey)
            return "Root";
        // Other codes print their SystemLanguage enum name, for example Korean.
        return ((SystemLanguage)language).ToString();
    }

    public string GetLanguageString()
    {
        return GetLanguageString(_language);
    }

    public string GetLanguageDescriptString()
    {
        if (_language == RootKey)
            return "(forLink)";
        if (_language == (int)SystemLanguage.Unknown)
            return "(default)";
        return string.Empty;
    }
}
