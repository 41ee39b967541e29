namespace b
{
    internal sealed class DomainStream
    {
    }
}
