namespace a
{
    internal sealed class RegistryStreamLineSite
    {
    }
}
