namespace a
{
    internal sealed class MethodFactory
    {
        internal static System.IntPtr ChangeCommand(ref System.Windows.Forms.Message message) => message.LParam;
    }
}
