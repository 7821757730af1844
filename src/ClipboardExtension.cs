using UnityEngine;

public static class ClipboardExtension
{
    public static void CopyToClipboard(this string text)
    {
        GUIUtility.systemCopyBuffer = text;
    }
}
