namespace a
{
    internal sealed class AssemblyLineSite
    {
    }
}
