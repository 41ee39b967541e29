namespace a
{
    internal sealed class ResourceService
    {
    }
}
