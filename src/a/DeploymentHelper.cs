namespace a
{
    internal sealed class DeploymentHelper
    {
    }
}
