namespace a
{
    internal sealed class ToolbarToken
    {
        internal static byte[] ChangeCommand(CommandResolver record) => record.value;
    }
}
