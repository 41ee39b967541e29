namespace a
{
    internal sealed class AspectSerializer
    {
    }
}
