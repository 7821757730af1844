/// <summary>
/// Text entry through the browser's prompt in the WebGL build. Without a browser nothing is
/// typed, so the text stays as it was.
/// </summary>
public static class WebNativeDialog
{
    public static string OpenNativeStringDialog(string title, string defaultText)
    {
        return defaultText;
    }
}
