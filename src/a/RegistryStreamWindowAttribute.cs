namespace a
{
    internal sealed class RegistryStreamWindowAttribute
    {
    }
}
