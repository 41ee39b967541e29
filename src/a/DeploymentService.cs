namespace a
{
    internal sealed class DeploymentService
    {
        internal static void ChangeCommand(System.Windows.Forms.ListViewItem item, bool value) => item.Selected = value;
    }
}
