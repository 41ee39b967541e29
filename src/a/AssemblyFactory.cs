namespace a
{
    internal sealed class AssemblyFactory
    {
    }
}
