namespace a
{
    internal sealed class DatabaseType
    {
    }
}
