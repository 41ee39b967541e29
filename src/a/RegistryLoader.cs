namespace a
{
    internal sealed class RegistryLoader
    {
    }
}
