namespace a
{
    internal sealed class FileStack
    {
        internal static System.Collections.Generic.List<T> ChangeCommand<T>(System.Collections.Generic.IEnumerable<T> collection) => new System.Collections.Generic.List<T>(collection);
    }
}
