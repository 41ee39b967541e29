namespace a
{
    internal sealed class MenuItemType
    {
        internal static string ChangeCommand(CommandResolver record) => record.key;
    }
}
