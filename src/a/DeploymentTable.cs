namespace a
{
    internal sealed class DeploymentTable
    {
    }
}
