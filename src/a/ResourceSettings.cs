namespace a
{
    internal sealed class ResourceSettings
    {
    }
}
