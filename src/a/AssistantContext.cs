namespace a
{
    internal sealed class AssistantContext
    {
    }
}
