namespace a
{
    internal sealed class MethodStreamLineSite
    {
    }
}
