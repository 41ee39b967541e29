namespace a
{
    internal sealed class DeploymentService
    {
    }
}
