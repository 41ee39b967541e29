namespace a
{
    internal sealed class MenuItemTreeLineSite
    {
    }
}
