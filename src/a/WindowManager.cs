namespace a
{
    internal sealed class WindowManager
    {
    }
}
