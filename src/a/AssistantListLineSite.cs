namespace a
{
    internal sealed class AssistantListLineSite
    {
    }
}
