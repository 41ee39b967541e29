namespace a
{
    internal sealed class DeploymentLayout
    {
    }
}
