namespace a
{
    internal sealed class AssistantTokenLineSite
    {
    }
}
