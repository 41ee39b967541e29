namespace a
{
    internal sealed class DeploymentSerializerWindowAttribute
    {
    }
}
