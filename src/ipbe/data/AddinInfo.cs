namespace ipbe.data
{
	internal sealed class AddinInfo
	{
		protected internal static readonly AddinInfo parentLock;
	}
}
