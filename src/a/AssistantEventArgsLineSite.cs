namespace a
{
    internal sealed class AssistantEventArgsLineSite
    {
    }
}
