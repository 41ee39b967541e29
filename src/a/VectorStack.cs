namespace a
{
    internal sealed class VectorStack
    {
    }
}
