namespace a
{
    internal sealed class DeploymentDesigner
    {
    }
}
