namespace a
{
    internal sealed class DeploymentEventArgs
    {
    }
}
