namespace a
{
    internal sealed class MenuItemConverter
    {
    }
}
