namespace a
{
    internal sealed class MenuItemInvokerLineSite
    {
    }
}
