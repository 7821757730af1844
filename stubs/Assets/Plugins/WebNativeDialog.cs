// Stand-in for the WebGL native dialog plugin: no browser prompt here, so the dialog hands back the text unchanged.
public static class WebNativeDialog
{
    public static string OpenNativeStringDialog(string title, string defaultText)
    {
        return defaultText;
    }
}
