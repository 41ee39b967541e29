namespace a
{
    internal sealed class EmulatorResolver
    {
        internal static void ChangeCommand(System.Windows.Forms.Control control, System.Windows.Forms.KeyEventHandler handler) => control.KeyUp += handler;
    }
}
