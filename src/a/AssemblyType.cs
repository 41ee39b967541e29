namespace a
{
    internal sealed class AssemblyType
    {
    }
}
