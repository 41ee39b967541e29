namespace a
{
    internal sealed class ReferenceDesignerLineSite
    {
        internal static void ChangeCommand(System.Net.WebClient webClient, System.Uri address, string fileName) => webClient.DownloadFileAsync(address, fileName);
    }
}
