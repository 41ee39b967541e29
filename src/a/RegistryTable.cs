namespace a
{
    internal sealed class RegistryTable
    {
    }
}
