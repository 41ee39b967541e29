namespace a
{
    internal sealed class AspectOptionsLineSite
    {
    }
}
