namespace a
{
    internal sealed class MenuItemStackLineSite
    {
        internal static void ChangeCommand(NetworkTable record, long value) => record.property = value;
    }
}
