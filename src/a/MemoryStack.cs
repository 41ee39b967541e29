namespace a
{
    internal sealed class MemoryStack
    {
    }
}
