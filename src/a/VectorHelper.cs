namespace a
{
    internal sealed class VectorHelper
    {
    }
}
