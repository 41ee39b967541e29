namespace a
{
    internal sealed class DatabaseToken
    {
    }
}
