namespace a
{
    internal sealed class MemoryStack
    {
        internal static T[] ChangeCommand<T>(System.Collections.Generic.IEnumerable<T> source) => System.Linq.Enumerable.ToArray(source);
    }
}
