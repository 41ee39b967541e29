namespace a
{
    internal sealed class DeploymentAttributeLineSite
    {
    }
}
