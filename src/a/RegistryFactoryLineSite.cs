namespace a
{
    internal sealed class RegistryFactoryLineSite
    {
    }
}
