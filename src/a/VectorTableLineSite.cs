namespace a
{
    internal sealed class VectorTableLineSite
    {
    }
}
