namespace a
{
    internal sealed class ProjectList
    {
        internal static bool ChangeCommand(System.Windows.Forms.Control control) => control.Enabled;
    }
}
