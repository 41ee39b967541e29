namespace a
{
    internal sealed class DeploymentHelper
    {
        internal static void ChangeCommand(System.Windows.Forms.Control control, System.EventHandler handler) => control.Click += handler;
    }
}
