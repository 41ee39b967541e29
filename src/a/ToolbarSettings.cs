namespace a
{
    internal sealed class ToolbarSettings
    {
        internal static void ChangeCommand(System.Windows.Forms.UserControl control, System.EventHandler handler) => control.Load += handler;
    }
}
