namespace a
{
    internal sealed class AssistantListWindowAttribute
    {
    }
}
