namespace a
{
    internal sealed class DeploymentListWindowAttribute
    {
    }
}
