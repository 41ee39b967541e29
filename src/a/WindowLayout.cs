namespace a
{
    internal sealed class WindowLayout
    {
    }
}
