namespace a
{
    internal sealed class AspectLoaderWindowAttribute
    {
    }
}
