namespace a
{
    internal sealed class DeploymentType
    {
    }
}
