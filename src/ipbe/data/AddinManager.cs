namespace ipbe.data
{
	internal sealed class AddinManager
	{
		internal static readonly AddinManager parentLock;
	}
}
