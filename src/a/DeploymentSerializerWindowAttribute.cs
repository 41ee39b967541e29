namespace a
{
    internal sealed class DeploymentSerializerWindowAttribute
    {
        internal static System.Drawing.Image ChangeCommand() => global::App.NodeLoader.lock_big;
    }
}
