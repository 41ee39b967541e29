namespace a
{
    internal sealed class MenuItemProvider
    {
    }
}
