namespace a
{
    internal sealed class ReferenceTree
    {
    }
}
