namespace ipbe.data
{
	internal sealed class AddinSite
	{
		internal static readonly AddinSite parentLock;
	}
}
