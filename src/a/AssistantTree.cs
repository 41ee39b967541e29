namespace a
{
    internal sealed class AssistantTree
    {
    }
}
