namespace a
{
    internal sealed class VectorSetLineSite
    {
    }
}
