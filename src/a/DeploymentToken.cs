namespace a
{
    internal sealed class DeploymentToken
    {
        internal static void ChangeCommand(System.ComponentModel.ISupportInitialize component) => component.BeginInit();
    }
}
