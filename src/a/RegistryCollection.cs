namespace a
{
    internal sealed class RegistryCollection
    {
    }
}
