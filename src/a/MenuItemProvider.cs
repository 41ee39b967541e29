namespace a
{
    internal sealed class MenuItemProvider
    {
        internal static System.Drawing.Color ChangeCommand() => System.Drawing.SystemColors.Highlight;
    }
}
