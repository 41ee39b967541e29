namespace a
{
    internal sealed class BookmarkOptionsLineSite
    {
        internal static bool ChangeCommand<T>(ref T? value) where T : struct => value.HasValue;
    }
}
