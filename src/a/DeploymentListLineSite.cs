namespace a
{
    internal sealed class DeploymentListLineSite
    {
    }
}
