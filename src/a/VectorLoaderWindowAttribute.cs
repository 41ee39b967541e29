namespace a
{
    internal sealed class VectorLoaderWindowAttribute
    {
    }
}
