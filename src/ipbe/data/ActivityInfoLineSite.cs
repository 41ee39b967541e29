namespace ipbe.data
{
    internal sealed class ActivityInfoLineSite
    {
        internal static readonly ActivityInfoLineSite parentLock;
    }
}
