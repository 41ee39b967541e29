namespace a
{
    internal sealed class ResourceLoader
    {
    }
}
