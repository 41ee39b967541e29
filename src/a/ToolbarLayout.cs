namespace a
{
    internal sealed class ToolbarLayout
    {
        internal static System.Collections.Generic.List<T> ChangeCommand<T>(System.Collections.Generic.IEnumerable<T> source) => System.Linq.Enumerable.ToList(source);
    }
}
