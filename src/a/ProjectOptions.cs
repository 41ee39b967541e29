namespace a
{
    internal sealed class ProjectOptions
    {
        internal static System.Windows.Forms.ToolStripMenuItem ChangeCommand() => new System.Windows.Forms.ToolStripMenuItem();
    }
}
