namespace ipbe.data
{
	internal sealed class AddinLayout
	{
		protected internal static readonly AddinLayout parentLock;
	}
}
