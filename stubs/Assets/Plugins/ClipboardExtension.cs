// Stand-in for the clipboard plugin: the copied text is kept in memory as this machine's clipboard and logged.
public static class ClipboardExtension
{
	static string mText;

	public static void CopyToClipboard(this string text)
	{
		mText = text;
		UnityEngine.Debug.Log("Copied to clipboard: " + text);
	}
}
