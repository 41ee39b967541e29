namespace a
{
    internal sealed class RegistryTree
    {
    }
}
