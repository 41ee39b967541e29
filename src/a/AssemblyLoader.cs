namespace a
{
    internal sealed class AssemblyLoader
    {
    }
}
