namespace a
{
    internal sealed class DatabaseQueue
    {
    }
}
