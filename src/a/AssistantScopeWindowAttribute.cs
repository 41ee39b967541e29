namespace a
{
    internal sealed class AssistantScopeWindowAttribute
    {
    }
}
