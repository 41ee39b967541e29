namespace a
{
    internal sealed class RegistryContextLineSite
    {
    }
}
