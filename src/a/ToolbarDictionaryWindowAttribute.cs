namespace a
{
    internal sealed class ToolbarDictionaryWindowAttribute
    {
    }
}
