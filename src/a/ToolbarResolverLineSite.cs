namespace a
{
    internal sealed class ToolbarResolverLineSite
    {
    }
}
