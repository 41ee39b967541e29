namespace a
{
    internal sealed class AssistantType
    {
    }
}
