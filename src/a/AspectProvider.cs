namespace a
{
    internal sealed class AspectProvider
    {
    }
}
