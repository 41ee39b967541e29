namespace a
{
    internal sealed class ReferenceCollection
    {
    }
}
