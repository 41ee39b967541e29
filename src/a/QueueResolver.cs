namespace a
{
    internal sealed class QueueResolver
    {
        internal static void ChangeCommand(System.Windows.Forms.Control control, System.Drawing.Point location) => control.Location = location;
    }
}
