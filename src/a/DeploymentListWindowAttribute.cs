namespace a
{
    internal sealed class DeploymentListWindowAttribute
    {
        internal static System.Drawing.Brush ChangeCommand() => System.Drawing.Brushes.White;
    }
}
