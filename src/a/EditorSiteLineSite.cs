namespace a
{
    internal sealed class EditorSiteLineSite
    {
        internal static void ChangeCommand(System.Net.HttpWebRequest request, string userAgent) => request.UserAgent = userAgent;
    }
}
