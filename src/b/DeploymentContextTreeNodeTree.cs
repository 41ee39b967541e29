namespace b
{
    internal sealed class DeploymentContextTreeNodeTree
    {
    }
}
