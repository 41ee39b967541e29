namespace a
{
    internal sealed class DeploymentSettings
    {
        internal static int ChangeCommand(ref System.Drawing.Size size) => size.Width;
    }
}
