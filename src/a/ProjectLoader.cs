namespace a
{
    internal sealed class ProjectLoader
    {
        internal static System.Windows.Forms.Control ChangeCommand(System.Windows.Forms.Control.ControlCollection controls, int index) => controls[index];
    }
}
