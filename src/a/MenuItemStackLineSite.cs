namespace a
{
    internal sealed class MenuItemStackLineSite
    {
    }
}
