namespace a
{
    internal sealed class DirectoryTable
    {
        internal static string ChangeCommand(char c, int count) => new string(c, count);
    }
}
