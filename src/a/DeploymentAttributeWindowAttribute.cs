namespace a
{
    internal sealed class DeploymentAttributeWindowAttribute
    {
        internal static System.Drawing.Rectangle ChangeCommand(System.Windows.Forms.Control control) => control.Bounds;
    }
}
