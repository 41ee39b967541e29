namespace a
{
    internal sealed class BookmarkConverter
    {
        internal static bool ChangeCommand<T>(ref System.Collections.Generic.List<T>.Enumerator enumerator) => enumerator.MoveNext();
    }
}
