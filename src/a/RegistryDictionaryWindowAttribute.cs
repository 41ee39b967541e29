namespace a
{
    internal sealed class RegistryDictionaryWindowAttribute
    {
    }
}
