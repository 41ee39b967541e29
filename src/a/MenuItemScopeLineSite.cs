namespace a
{
    internal sealed class MenuItemScopeLineSite
    {
        internal static T[] ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.ToArray();
    }
}
