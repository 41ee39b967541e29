namespace a
{
    internal sealed class AssistantDesignerWindowAttribute
    {
    }
}
