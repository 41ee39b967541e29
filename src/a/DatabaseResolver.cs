namespace a
{
    internal sealed class DatabaseResolver
    {
    }
}
