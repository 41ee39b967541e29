namespace a
{
    internal sealed class ToolbarServiceLineSite
    {
        internal static string ChangeCommand(string value) => value.Trim();
    }
}
