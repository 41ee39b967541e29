namespace a
{
    internal sealed class MenuItemStream
    {
    }
}
