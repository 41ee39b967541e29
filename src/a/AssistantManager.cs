namespace a
{
    internal sealed class AssistantManager
    {
    }
}
