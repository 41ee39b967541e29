namespace ipbe.data
{
    internal sealed class ActivityInfo
    {
        internal static readonly ActivityInfo parentLock;
    }
}
