namespace a
{
    internal sealed class WindowStack
    {
    }
}
