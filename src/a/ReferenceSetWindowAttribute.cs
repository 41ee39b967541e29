namespace a
{
    internal sealed class ReferenceSetWindowAttribute
    {
    }
}
