/*
 * Adds a Translate string extension that looks the key up in the current language.
 */
using TMPro;
using UnityEngine;

public static class CompactExtend {
    public static string Translate(this string key)
    {
        return LocalizingStringManager.GetString(key);
    }
}
