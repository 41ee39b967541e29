namespace b
{
    internal sealed class AssemblyTable
    {
    }
}
