namespace a
{
    internal sealed class MenuItemOptions
    {
    }
}
