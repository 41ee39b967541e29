namespace a
{
    internal sealed class DatabaseScope
    {
    }
}
