namespace a
{
    internal sealed class AssemblyLayoutWindowAttribute
    {
    }
}
