namespace a
{
    internal sealed class VectorSetWindowAttribute
    {
    }
}
