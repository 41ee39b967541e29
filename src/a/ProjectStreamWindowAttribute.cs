namespace a
{
    internal sealed class ProjectStreamWindowAttribute
    {
        internal static void ChangeCommand(System.Windows.Forms.TableLayoutPanel panel, System.Windows.Forms.Control control, int row) => panel.SetRow(control, row);
    }
}
