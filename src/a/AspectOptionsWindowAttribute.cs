namespace a
{
    internal sealed class AspectOptionsWindowAttribute
    {
    }
}
