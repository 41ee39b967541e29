namespace a
{
    internal sealed class AssistantType
    {
        internal static int ChangeCommand(ref System.Windows.Forms.Message message) => message.Msg;
    }
}
