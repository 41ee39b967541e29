namespace a
{
    internal sealed class RegistryStackWindowAttribute
    {
    }
}
