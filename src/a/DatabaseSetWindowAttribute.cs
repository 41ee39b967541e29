namespace a
{
    internal sealed class DatabaseSetWindowAttribute
    {
    }
}
