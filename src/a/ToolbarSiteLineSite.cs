namespace a
{
    internal sealed class ToolbarSiteLineSite
    {
        internal static byte[] ChangeCommand(System.Net.WebClient client, string address, string method, System.Collections.Specialized.NameValueCollection data) => client.UploadValues(address, method, data);
    }
}
