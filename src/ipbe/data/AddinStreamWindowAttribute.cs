namespace ipbe.data
{
	internal sealed class AddinStreamWindowAttribute
	{
		protected internal static readonly AddinStreamWindowAttribute parentLock;
	}
}
