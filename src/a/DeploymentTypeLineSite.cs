namespace a
{
    internal sealed class DeploymentTypeLineSite
    {
    }
}
