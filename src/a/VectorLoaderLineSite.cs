namespace a
{
    internal sealed class VectorLoaderLineSite
    {
    }
}
