namespace a
{
    internal sealed class RegistryDictionaryLineSite
    {
    }
}
