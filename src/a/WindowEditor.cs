namespace a
{
    internal sealed class WindowEditor
    {
    }
}
