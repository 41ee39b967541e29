namespace a
{
    internal sealed class DeploymentLayout
    {
        internal static void ChangeCommand(System.Windows.Forms.ListView listView, System.EventHandler handler) => listView.SelectedIndexChanged += handler;
    }
}
