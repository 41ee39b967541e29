namespace a
{
    internal sealed class AssistantStackWindowAttribute
    {
    }
}
