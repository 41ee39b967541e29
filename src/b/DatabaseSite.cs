namespace b
{
    internal sealed class DatabaseSite
    {
        internal static System.Drawing.Color DetachTextFile() => System.Drawing.Color.Transparent;
    }
}
