namespace a
{
    internal sealed class ToolbarProvider
    {
    }
}
