namespace a
{
    internal sealed class AssistantConverter
    {
    }
}
