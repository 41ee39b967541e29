namespace a
{
    internal sealed class ToolbarListLineSite
    {
        internal static bool ChangeCommand<T>(System.Predicate<T> predicate, T obj) => predicate(obj);
    }
}
