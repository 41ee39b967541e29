namespace a
{
    internal sealed class MenuItemType
    {
    }
}
