namespace a
{
    internal sealed class WindowService
    {
    }
}
