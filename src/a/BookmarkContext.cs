namespace a
{
    internal sealed class BookmarkContext
    {
        internal static System.Reflection.Assembly ChangeCommand(System.Type type) => type.Assembly;
    }
}
