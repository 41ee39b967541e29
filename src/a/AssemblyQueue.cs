namespace a
{
    internal sealed class AssemblyQueue
    {
    }
}
