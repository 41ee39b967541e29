namespace a
{
    internal sealed class Window
    {
    }
}
