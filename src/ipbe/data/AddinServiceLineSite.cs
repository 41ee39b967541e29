namespace ipbe.data
{
    internal sealed class AddinServiceLineSite
    {
        internal static readonly AddinServiceLineSite parentLock;
    }
}
