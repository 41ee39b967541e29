namespace a
{
    internal sealed class QueueType
    {
        internal static System.Drawing.Size ChangeCommand(System.Windows.Forms.Control control) => control.ClientSize;
    }
}
