namespace a
{
    internal sealed class AssemblyService
    {
    }
}
