namespace a
{
    internal sealed class DeploymentTree
    {
    }
}
