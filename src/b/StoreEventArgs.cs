namespace b
{
    internal sealed class StoreEventArgs
    {
        internal static string DetachTextFile(string value) => value.Trim();
    }
}
