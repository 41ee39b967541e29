namespace a
{
    internal sealed class RegistryQueueWindowAttribute
    {
    }
}
