namespace a
{
    internal sealed class AssistantServiceLineSite
    {
    }
}
