namespace a
{
    internal sealed class DeploymentAttributeWindowAttribute
    {
    }
}
