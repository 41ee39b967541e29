namespace a
{
    internal sealed class AssemblyDictionary
    {
    }
}
