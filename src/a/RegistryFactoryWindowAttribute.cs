namespace a
{
    internal sealed class RegistryFactoryWindowAttribute
    {
    }
}
