// Stand-in for the clipboard plugin: the copied text is logged (no clipboard here).
public static class ClipboardExtension
{
	public static void CopyToClipboard(this string text)
	{
		UnityEngine.Debug.Log("Copied to clipboard: " + text);
	}
}
