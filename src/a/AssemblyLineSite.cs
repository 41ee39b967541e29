namespace a
{
    internal sealed class AssemblyLineSite
    {
        internal static void ChangeCommand(System.Net.HttpWebRequest request, long value) => request.ContentLength = value;
    }
}
