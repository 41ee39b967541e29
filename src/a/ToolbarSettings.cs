namespace a
{
    internal sealed class ToolbarSettings
    {
    }
}
