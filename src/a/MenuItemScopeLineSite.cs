namespace a
{
    internal sealed class MenuItemScopeLineSite
    {
    }
}
