namespace b
{
    internal sealed class NetworkSite
    {
        internal static int DetachTextFile(string first, string second, bool ignoreCase) => string.Compare(first, second, ignoreCase);
    }
}
