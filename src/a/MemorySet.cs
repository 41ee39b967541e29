namespace a
{
    internal sealed class MemorySet
    {
    }
}
