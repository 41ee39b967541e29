namespace a
{
    internal sealed class MenuItemQueue
    {
        internal static System.Drawing.Color ChangeCommand() => System.Drawing.Color.Gray;
    }
}
