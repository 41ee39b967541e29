namespace a
{
    internal sealed class AssistantLoader
    {
    }
}
