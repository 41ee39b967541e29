namespace a
{
    internal sealed class MenuStreamWindowAttribute
    {
        internal static System.Drawing.Color ChangeCommand() => System.Drawing.SystemColors.ControlText;
    }
}
