namespace a
{
    internal sealed class VectorAttribute
    {
    }
}
