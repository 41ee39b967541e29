namespace ipbe.data
{
    internal sealed class AddinSerializer
    {
        protected internal static readonly AddinSerializer parentLock;
    }
}
