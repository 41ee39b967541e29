namespace a
{
    internal sealed class WindowQueue
    {
    }
}
