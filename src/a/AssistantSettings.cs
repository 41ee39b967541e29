namespace a
{
    internal sealed class AssistantSettings
    {
    }
}
