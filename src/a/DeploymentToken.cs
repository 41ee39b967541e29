namespace a
{
    internal sealed class DeploymentToken
    {
    }
}
