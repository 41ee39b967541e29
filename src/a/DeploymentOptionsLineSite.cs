namespace a
{
    internal sealed class DeploymentOptionsLineSite
    {
    }
}
