namespace a
{
    internal sealed class AssemblyToken
    {
    }
}
