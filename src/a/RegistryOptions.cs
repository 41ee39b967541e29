namespace a
{
    internal sealed class RegistryOptions
    {
    }
}
