namespace a
{
    internal sealed class MenuItemQueue
    {
    }
}
