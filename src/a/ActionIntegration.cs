namespace a
{
    internal sealed class ActionIntegration
    {
    }
}
