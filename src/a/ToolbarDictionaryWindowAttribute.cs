namespace a
{
    internal sealed class ToolbarDictionaryWindowAttribute
    {
        internal static object ChangeCommand() => new object();
    }
}
