namespace a
{
    internal sealed class AssistantResolverWindowAttribute
    {
    }
}
