namespace b
{
    internal sealed class MemoryStream
    {
        internal static string DetachTextFile(string first, string second) => string.Concat(first, second);
    }
}
