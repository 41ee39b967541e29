namespace a
{
    internal sealed class DatabaseService
    {
    }
}
