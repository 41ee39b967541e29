namespace a
{
    internal sealed class ToolbarInfo
    {
        internal static int ChangeCommand(string s) => int.Parse(s);
    }
}
