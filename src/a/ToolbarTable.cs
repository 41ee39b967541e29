namespace a
{
    internal sealed class ToolbarTable
    {
    }
}
