namespace a
{
    internal sealed class ReferenceFactory
    {
    }
}
