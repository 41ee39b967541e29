namespace a
{
    internal sealed class MemorySiteLineSite
    {
    }
}
