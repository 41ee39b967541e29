namespace iPhoneBackupExtractor
{
    internal sealed class MenuTreeWindowAttribute
    {
        internal static void ChangeCommand(System.Windows.Forms.Control control, System.EventHandler handler) => control.Enter += handler;
    }
}
