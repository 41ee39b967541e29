namespace a
{
    internal sealed class ToolbarOptions
    {
        internal static System.IO.Stream ChangeCommand(System.Net.HttpWebResponse response) => response.GetResponseStream();
    }
}
