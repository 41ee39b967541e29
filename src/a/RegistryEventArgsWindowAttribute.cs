namespace a
{
    internal sealed class RegistryEventArgsWindowAttribute
    {
    }
}
