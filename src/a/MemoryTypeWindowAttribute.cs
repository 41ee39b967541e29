namespace a
{
    internal sealed class MemoryTypeWindowAttribute
    {
    }
}
