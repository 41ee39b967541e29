namespace a
{
    internal sealed class ToolbarStack
    {
        internal static void ChangeCommand(System.Windows.Forms.Timer timer, System.EventHandler handler) => timer.Tick += handler;
    }
}
