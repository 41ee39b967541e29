namespace a
{
    internal sealed class ResourceSet
    {
    }
}
