namespace a
{
    internal sealed class AssistantQueue
    {
    }
}
