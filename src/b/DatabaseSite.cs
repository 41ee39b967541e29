namespace b
{
    internal sealed class DatabaseSite
    {
    }
}
