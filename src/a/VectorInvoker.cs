namespace a
{
    internal sealed class VectorInvoker
    {
    }
}
