namespace a
{
    internal sealed class MenuItemScopeWindowAttribute
    {
    }
}
