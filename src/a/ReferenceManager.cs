namespace a
{
    internal sealed class ReferenceManager
    {
    }
}
