namespace a
{
    internal sealed class QueueResolver
    {
    }
}
