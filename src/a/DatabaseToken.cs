namespace a
{
    internal sealed class DatabaseToken
    {
        internal static long ChangeCommand(string s) => long.Parse(s);
    }
}
