namespace a
{
    internal sealed class AssistantCollection
    {
    }
}
