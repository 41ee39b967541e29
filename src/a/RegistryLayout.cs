namespace a
{
    internal sealed class RegistryLayout
    {
    }
}
