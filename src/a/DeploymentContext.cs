namespace a
{
    internal sealed class DeploymentContext
    {
    }
}
