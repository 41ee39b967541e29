namespace a
{
    internal sealed class FileSettings
    {
        internal static System.Collections.IEnumerator ChangeCommand(System.Collections.IEnumerable collection) => collection.GetEnumerator();
    }
}
