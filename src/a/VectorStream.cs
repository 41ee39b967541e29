namespace a
{
    internal sealed class VectorStream
    {
    }
}
