namespace a
{
    internal sealed class VectorLayout
    {
    }
}
