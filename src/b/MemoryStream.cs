namespace b
{
    internal sealed class MemoryStream
    {
    }
}
