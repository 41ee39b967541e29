namespace a
{
    internal sealed class ReferenceContext
    {
    }
}
