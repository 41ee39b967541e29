namespace a
{
    internal sealed class RegistryType
    {
    }
}
