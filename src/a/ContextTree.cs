namespace a
{
    internal sealed class ContextTree
    {
    }
}
