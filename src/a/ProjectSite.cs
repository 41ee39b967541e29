namespace a
{
    internal sealed class ProjectSite
    {
        internal static int ChangeCommand(System.Windows.Forms.Control control) => control.Width;
    }
}
