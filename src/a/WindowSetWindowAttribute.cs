namespace a
{
    internal sealed class WindowSetWindowAttribute
    {
    }
}
