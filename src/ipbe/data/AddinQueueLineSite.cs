namespace ipbe.data
{
	internal sealed class AddinQueueLineSite
	{
		protected internal static readonly AddinQueueLineSite parentLock;
	}
}
