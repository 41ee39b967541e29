namespace a
{
    internal sealed class AspectInvoker
    {
    }
}
