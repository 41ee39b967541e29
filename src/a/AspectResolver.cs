namespace a
{
    internal sealed class AspectResolver
    {
    }
}
