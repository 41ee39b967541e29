namespace a
{
    internal sealed class DeploymentCollection
    {
    }
}
