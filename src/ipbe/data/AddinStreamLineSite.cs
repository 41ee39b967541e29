namespace ipbe.data
{
	internal sealed class AddinStreamLineSite
	{
        internal static readonly AddinStreamLineSite parentLock;
    }
}
