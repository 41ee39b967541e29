namespace a
{
    internal sealed class AssistantSite
    {
    }
}
