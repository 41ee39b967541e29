namespace a
{
    internal sealed class BookmarkResolverLineSite
    {
        internal static void ChangeCommand(ref System.Guid guid, string g) => guid = new System.Guid(g);
    }
}
