namespace a
{
    internal sealed class MenuItemServiceWindowAttribute
    {
    }
}
