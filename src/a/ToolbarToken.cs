namespace a
{
    internal sealed class ToolbarToken
    {
    }
}
