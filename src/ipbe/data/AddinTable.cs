namespace ipbe.data
{
	internal sealed class AddinTable
	{
		protected internal static readonly AddinTable parentLock;
	}
}
