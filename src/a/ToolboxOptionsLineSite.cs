namespace a
{
    internal sealed class ToolboxOptionsLineSite
    {
    }
}
