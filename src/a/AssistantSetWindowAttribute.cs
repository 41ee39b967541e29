namespace a
{
    internal sealed class AssistantSetWindowAttribute
    {
    }
}
