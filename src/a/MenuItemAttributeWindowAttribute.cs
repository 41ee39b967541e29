namespace a
{
    internal sealed class MenuItemAttributeWindowAttribute
    {
    }
}
