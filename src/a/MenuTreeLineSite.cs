namespace a
{
    internal sealed class MenuTreeLineSite
    {
        internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
    }
}
