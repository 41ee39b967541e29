namespace a
{
    internal sealed class DatabaseStack
    {
    }
}
