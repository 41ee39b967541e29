namespace calriVio.IPB
{
    internal sealed class ViewLayout
    {
        internal static T[] ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.ToArray();
    }
}
