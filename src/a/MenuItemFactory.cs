namespace a
{
    internal sealed class MenuItemFactory
    {
    }
}
