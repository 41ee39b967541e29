namespace a
{
    internal sealed class ToolboxScope
    {
    }
}
