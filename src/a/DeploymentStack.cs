namespace a
{
    internal sealed class DeploymentStack
    {
    }
}
