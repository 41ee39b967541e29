namespace a
{
    internal sealed class MemoryTreeLineSite
    {
    }
}
