namespace ipbe.data
{
    internal sealed class ActivityTable
    {
        protected internal static readonly ActivityTable parentLock;
    }
}
