namespace a
{
    internal sealed class MemoryTable
    {
    }
}
