namespace a
{
    internal sealed class BookmarkInvoker
    {
        internal static T ChangeCommand<T>(ref T? value) where T : struct => value.Value;
    }
}
