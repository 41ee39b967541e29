namespace a
{
    internal sealed class RegistryDesignerWindowAttribute
    {
    }
}
