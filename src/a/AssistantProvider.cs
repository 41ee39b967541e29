namespace a
{
    internal sealed class AssistantProvider
    {
    }
}
