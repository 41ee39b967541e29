namespace a
{
    internal sealed class MenuItemTreeWindowAttribute
    {
    }
}
