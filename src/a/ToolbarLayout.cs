namespace a
{
    internal sealed class ToolbarLayout
    {
    }
}
