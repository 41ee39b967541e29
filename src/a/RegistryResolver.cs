namespace a
{
    internal sealed class RegistryResolver
    {
    }
}
