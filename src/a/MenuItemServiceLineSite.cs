namespace a
{
    internal sealed class MenuItemServiceLineSite
    {
    }
}
