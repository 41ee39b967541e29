namespace a
{
    internal sealed class DirectoryDictionary
    {
        internal static bool AddAspect(System.Collections.Generic.IEnumerable<string> source, string value) => System.Linq.Enumerable.Contains(source, value);
        internal static bool ChangeCommand(System.Collections.Generic.List<string> list, string item) => list.Contains(item);
    }
}
