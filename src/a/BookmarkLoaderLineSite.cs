namespace a
{
    internal sealed class BookmarkLoaderLineSite
    {
        internal static string ChangeCommand(System.Reflection.Assembly assembly) => assembly.FullName;
    }
}
