namespace a
{
    internal sealed class MenuItemAttributeLineSite
    {
    }
}
