namespace a
{
    internal sealed class DeploymentStreamLineSite
    {
    }
}
