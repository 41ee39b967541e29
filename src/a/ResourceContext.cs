namespace a
{
    internal sealed class ResourceContext
    {
    }
}
