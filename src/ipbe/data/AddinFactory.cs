/*
 * Only member: a static readonly self-typed field, left at null.
 */
namespace ipbe.data
{
	internal sealed class AddinFactory
	{
		protected internal static readonly AddinFactory parentLock;
	}
}
