namespace a
{
    internal sealed class ToolboxProviderLineSite
    {
    }
}
