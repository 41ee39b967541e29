namespace a
{
    internal sealed class DeploymentSettings
    {
    }
}
