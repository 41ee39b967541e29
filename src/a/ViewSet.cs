namespace a
{
    internal sealed class ViewSet
    {
        internal static T ChangeCommand<T>(System.Collections.Generic.List<T> list, int index) => list[index];
    }
}
