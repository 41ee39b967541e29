namespace a
{
    internal sealed class ToolbarScopeWindowAttribute
    {
    }
}
